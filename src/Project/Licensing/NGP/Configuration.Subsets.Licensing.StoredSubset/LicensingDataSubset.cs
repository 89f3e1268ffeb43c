using System;
using System.Text;
using System.Collections.Generic;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Validation;
namespace Enterprise.Configuration.Subsets.Licensing
{
    /// <summary>
    /// Represents a IStoredSubset protected from unexpected changes.
    /// </summary>
    [PersistenceGenerated()]
    [Serializable()]
    public class LicensingDataSubset : ILicensingDataSubset, IAuditDataHolder, ISubsetBase
    {
    
        /// <summary>
        /// Name of the user that wrote the value in objectstore.
        /// </summary>
        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            set
            {
                this._AuditDataUserLogin = value;
                // In this subset the login setter does invoke SubsetAction, unlike the setters for
                // AuditDataUserLogin in the other subsets.
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        /// <summary>
        /// Gets or Sets RawData
        /// </summary>
            public byte[] RawData
            {
                get
                {
                    // The class-typed property exposes a byte[] built by ToArray. The
                    // interface-typed property exposes the stored ObjectList itself. Both read and
                    // write the same _RawData field.
                    return CodeGenerationHelper.ToArray(this._RawData);
                }
                set
                {
                    // This setter calls neither SubsetAction nor ValidateProperty directly. The
                    // action is handed to ToList together with the list type to build.
                    this._RawData = CodeGenerationHelper.ToList<byte>(typeof(ObjectList<byte>), value, this.SubsetAction);
                 }
            }
            System.Collections.Generic.IList<byte> ILicensingDataSubset.RawData
            {
                get
                {
                    return this._RawData;
                }
                set
                {
                    // The explicit cast on the next line needs value to be an ObjectList<byte>, so
                    // CheckValue against that type runs first.
                    CodeGenerationHelper.CheckValue(value,typeof(ObjectList<byte>));
                    this._RawData = (ObjectList<byte>)value;
                    if (SubsetAction != null)
                    {
                        // The new list is hooked to the action before the notification, so later
                        // edits to its items also notify. With no action set, nothing is hooked.
                        CodeGenerationHelper.SetActionOnModify(this._RawData, this.SubsetAction);
                        SubsetAction();
                    }
                    // An explicitly implemented interface member is validated under its fully
                    // qualified name, not under "RawData".
                    CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Licensing.ILicensingDataSubset.RawData");
                }
            }
        [NonSerialized()]
        private System.Action SubsetAction;
        private System.String _AuditDataUserLogin = "";
        private Enterprise.Configuration.Persistence.ObjectList<System.Byte> _RawData 
            = new Enterprise.Configuration.Persistence.ObjectList<System.Byte>();
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Append("LicensingDataSubset(");
                    strBuilder.Append("AuditDataUserLogin=");
                    strBuilder.Append(this._AuditDataUserLogin);strBuilder.Append(',');
                strBuilder.Append("RawData=");
                CodeGenerationHelper.CollectionToString(strBuilder,this._RawData);
                strBuilder.Append(',');
                     strBuilder.Append(")");
            return strBuilder.ToString();
        }
    
                /// <summary>
                /// Compares the values of two subsets.
                /// </summary>
                /// <param name="subset">The ISubsetBase instance to compare this instance to.</param>
                /// <remarks>
                /// <para>Only properties are examined and if there are differences in the properties that are stored in the mounted subobject trees, the objects are considered different.  Method, event and field values are not compared.</para>
                /// <para>Note that an instance of <see cref="Enterprise.Configuration.Subsets.Licensing.LicensingDataSubset"/> can only be compared
                /// to another <see cref="Enterprise.Configuration.Subsets.Licensing.LicensingDataSubset"/> instance.
                /// </para>
                /// <para>The method does not compare property values that are marked with the SuppressPropertyAudit attribute.</para>
                /// <para>If subset is null or not an instance of the same class as this instance, false is returned.</para>
                /// </remarks>
                /// <returns>True if the values in subset are the same as those stored in this instance.</returns>
                public bool Compare(ISubsetBase subset)
                {
                    LicensingDataSubset sub = subset as LicensingDataSubset;
                    if(sub == null)
                    {
                        return false;
                    }
                    // Only the byte sequence decides equality. AuditDataUserLogin is ignored.
                    if(!CodeGenerationHelper.SequenceOfRegularsEqual<System.Byte>(this._RawData,sub._RawData)) return false;
                    return true;
                }
    
        /// <summary>
        /// Creates a new <see cref="Enterprise.Configuration.Subsets.Licensing.LicensingDataSubset"/> containing the identical tree of subobjects as this <see cref="Enterprise.Configuration.Subsets.Licensing.LicensingDataSubset"/>.
        /// </summary>
        public ISubsetBase Clone()
        {
            LicensingDataSubset cloned = new LicensingDataSubset();
                cloned._AuditDataUserLogin = this._AuditDataUserLogin;
                // The list goes through CloneList with this instance's action. The scalar fields
                // are assigned directly.
                cloned._RawData = CodeGenerationHelper.CloneList(this._RawData,SubsetAction);
            return cloned;
        }
    }
}
