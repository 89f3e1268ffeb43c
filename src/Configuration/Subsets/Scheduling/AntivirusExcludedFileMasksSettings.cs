/*
 * Holds the settings that switch antivirus file-mask exclusion on or off and carry the list of
 * excluded masks, as a serializable subset that can log, compare and clone itself. Each setter
 * stores its value, fires the optional SubsetAction change callback if that setter uses one, and
 * then asks CodeGenerationHelper to validate the property by name. The masks live in one
 * observable list that both the public array property and the explicit interface property read and
 * replace. Compare, Clone and ToString work directly on the backing fields, so they skip the
 * callback and validation.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.Persistence;
namespace Enterprise.Configuration.Subsets.Antivirus
{
	/// <summary>
	/// List of masks which are excluded from scanning
	/// </summary>
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class AntivirusExcludedFileMasksSettings : Enterprise.Configuration.Subsets.Antivirus.IAntivirusExcludedFileMasksSettings
	{
		#region domain properties
		private string _AuditDataUserLogin = "";
		private bool _Enabled;
		private InterfacesObservableList<Enterprise.Configuration.Subsets.Miscellaneous.FileMask, Enterprise.Configuration.Subsets.Miscellaneous.IFileMask> _List = new InterfacesObservableList<Enterprise.Configuration.Subsets.Miscellaneous.FileMask, Enterprise.Configuration.Subsets.Miscellaneous.IFileMask>();
		#endregion
		/// <summary>
		/// Change callback shared with the mask list. It is marked NonSerialized so it is not
		/// written out with the subset, and every use checks it for null first.
		/// </summary>
		[NonSerialized()]
		private System.Action SubsetAction = null;
		/// <summary>
		/// User logged in interface. Set by application using configuration system
		/// </summary>
		[Enterprise.Configuration.SuppressPropertyAudit()]
		public string AuditDataUserLogin
		{
			get
			{
				return _AuditDataUserLogin;
			}
			// Only validation runs here, so changing the login never fires SubsetAction.
			set
			{
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		/// <summary>
		/// Enable the exclusion of file masks from antivirus scanning
		/// </summary>
		public bool Enabled
		{
			get
			{
				return _Enabled;
			}
			// The callback fires before ValidateProperty, so listeners learn of the new value
			// before it is validated.
			set
			{
				_Enabled = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Enabled");
			}
		}

		/// <summary>
		/// List of EXCLUDED FILES used by Antivirus
		/// </summary>
		public Enterprise.Configuration.Subsets.Miscellaneous.FileMask[] List
		{
			get
			{
				return CodeGenerationHelper.ToArray<Enterprise.Configuration.Subsets.Miscellaneous.FileMask>(_List);
			}
			// The incoming array is turned into a new observable list of the expected concrete
			// type, with SubsetAction passed along. This setter does not call SubsetAction or
			// ValidateProperty itself.
			set
			{
				_List = (InterfacesObservableList<Enterprise.Configuration.Subsets.Miscellaneous.FileMask, Enterprise.Configuration.Subsets.Miscellaneous.IFileMask>)CodeGenerationHelper.ToList<Enterprise.Configuration.Subsets.Miscellaneous.FileMask>(typeof(InterfacesObservableList<Enterprise.Configuration.Subsets.Miscellaneous.FileMask, Enterprise.Configuration.Subsets.Miscellaneous.IFileMask>), value, SubsetAction);
			}
		}

		System.Collections.Generic.IList<Enterprise.Configuration.Subsets.Miscellaneous.IFileMask> global::Enterprise.Configuration.Subsets.IEntityList<Enterprise.Configuration.Subsets.Miscellaneous.IFileMask>.List
		{
			get
			{
				return _List;
			}
			// The value must pass CheckValue against the concrete list type before the cast. When
			// a callback exists, it is attached to the new list so later edits report too, and it
			// is then fired once for the swap itself.
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<Enterprise.Configuration.Subsets.Miscellaneous.FileMask, Enterprise.Configuration.Subsets.Miscellaneous.IFileMask>));
				_List = (InterfacesObservableList<Enterprise.Configuration.Subsets.Miscellaneous.FileMask, Enterprise.Configuration.Subsets.Miscellaneous.IFileMask>)value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_List, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Enterprise.Configuration.Subsets.Miscellaneous.IFileMask>.List");
			}
		}
		/// <summary>
		/// overrided method for subsets log
		/// </summary>
		public override string ToString()
		{
			// Output looks like
			// AntivirusExcludedFileMasksSettings(AuditDataUserLogin=,Enabled=True,List=...,), with
			// a trailing comma before the closing parenthesis.
			StringBuilder result = new StringBuilder();
			result.Append("AntivirusExcludedFileMasksSettings(");
			result.Append("AuditDataUserLogin=");
			result.Append(_AuditDataUserLogin);
			result.Append(',');
			result.Append("Enabled=");
			result.Append(_Enabled);
			result.Append(',');
			result.Append("List=");
			CodeGenerationHelper.CollectionToString(result, _List);
			result.Append(',');
			result.Append(")");
			return result.ToString();
		}

		/// <summary>
		/// Compares two subsets.
		/// </summary>
		/// <returns>True when subset are equal</returns>
		public bool Compare(Enterprise.Configuration.ISubsetBase subset)
		{
			// A null subset or another type gives false. AuditDataUserLogin is not compared, so
			// two subsets that differ only in login are equal.
			AntivirusExcludedFileMasksSettings castedSubset = subset as AntivirusExcludedFileMasksSettings;
			if (castedSubset == null)
			{
				return false;
			}
			if (!_Enabled.Equals(castedSubset._Enabled))
			{
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual(_List, castedSubset._List))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Clones subset.
		/// </summary>
		public Enterprise.Configuration.ISubsetBase Clone()
		{
			AntivirusExcludedFileMasksSettings  result = new AntivirusExcludedFileMasksSettings ();
			result._AuditDataUserLogin = _AuditDataUserLogin;
			result._Enabled = _Enabled;
			// The list is cloned with this instance's SubsetAction, while the new object's own
			// SubsetAction field stays null.
			result._List = (InterfacesObservableList<Enterprise.Configuration.Subsets.Miscellaneous.FileMask, Enterprise.Configuration.Subsets.Miscellaneous.IFileMask>)CodeGenerationHelper.CloneSubsetList(_List, SubsetAction);
			return result;
		}
	}
}
