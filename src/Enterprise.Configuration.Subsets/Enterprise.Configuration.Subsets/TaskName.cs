/*
 * Holds one Name string and an audit login. The Name setter stores, notifies through SubsetAction
 * when one is attached, then validates. Compare matches on Name only, and Clone copies both
 * fields.
 */
namespace Enterprise.Configuration.Subsets
{
    using System;
    using System.Text;
    using Enterprise.Resources;
    using Enterprise.Resources.Validation.Messages;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Subsets;

    /// <summary>
    /// Structure <c>TaskName</c> is used to represent task name, which are lists fields name used to get reporting data of execute report generation task by task server.
    /// </summary>
    [Serializable]
    [PersistenceGeneratedAttribute()]
    public class TaskName : ITaskName
    {
        /// <summary>
        /// Initialized so ToString and Compare have a string on a fresh instance.
        /// </summary>
        private string _Name = "";
        
        /// <summary>
        /// Optional change callback; it is NonSerialized and must be attached again after
        /// deserialization.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;

        /// <summary>
        /// The login setter validates without calling SubsetAction.
        /// </summary>
        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
          get { return _AuditDataUserLogin; }
          set
          {
            _AuditDataUserLogin = value;
						CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
          }
        }
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// Name.
        /// </summary>
        public string Name
        {
          get { return _Name; }
          set
          {
            // Store, then notify, then validate, so listeners read the new name.
            _Name = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "Name");
          }
        }

        /// <summary>
        /// Produces output like TaskName(AuditDataUserLogin=admin,Name=Total,).
        /// </summary>
        public override string ToString()
        {
            StringBuilder toStringBuilder = new StringBuilder();
            toStringBuilder.Append("TaskName(");
            toStringBuilder.Append("AuditDataUserLogin=");
            toStringBuilder.Append(_AuditDataUserLogin);
            toStringBuilder.Append(',');
            toStringBuilder.Append("Name=");
            toStringBuilder.Append(_Name);
            toStringBuilder.Append(',');
            toStringBuilder.Append(")");
            return toStringBuilder.ToString();
        }


        /// <summary>
        /// Returns false for null or another type; otherwise only Name decides.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            TaskName typedSubset = subset as TaskName;
            if (typedSubset == null) return false;
            
            // Uses ordinal, case-sensitive equality.
            if (!string.Equals(_Name, typedSubset._Name))
            {
               return false;
            }
            return true;
        }

        /// <summary>
        /// The copy has no callback attached.
        /// </summary>
        public ISubsetBase Clone()
        {
            TaskName clone = new TaskName();
            clone._AuditDataUserLogin = _AuditDataUserLogin;
            clone._Name = _Name;
            return clone;
        }
    }
}
