/*
 * Describes a deployment as a serializable configuration subset: a MicrosoftExchangeVersion value,
 * three role flags, an observable list of ComponentInformation items, and an audit login. Scalar
 * setters store the value, raise the change callback when one is attached, and then validate
 * through CodeGenerationHelper. The list has two routes: the public array property goes through
 * CodeGenerationHelper conversions, while the explicit IDeploymentInformation.Components property
 * hands out and replaces the stored list itself. Compare checks version, flags and components but
 * not the login. Clone copies every field and rebuilds the list through CloneSubsetList.
 */
namespace Configuration.SecurityForExchange
{
	using System;
	using Enterprise.Configuration;
	using Enterprise.Configuration.CodeGenerationHelpers;
	using System.Text;
	using Enterprise.Configuration.Subsets.DeploymentInformation;

	/// <summary>
	/// Subset
	/// </summary>
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class KseDeploymentInformation : IKseDeploymentInformation
	{
		#region [ Public interface ]

		#region [ Fields ]

		/// <summary>
		/// ExchangeVersion field
		/// </summary>
		private MicrosoftExchangeVersion _ExchangeVersion;

		/// <summary>
		/// IsHub field
		/// </summary>
		private Boolean _IsHub;

		/// <summary>
		/// IsEdge field
		/// </summary>
		private Boolean _IsEdge;

		/// <summary>
		/// IsMailbox field
		/// </summary>
		private Boolean _IsMailbox;

		/// <summary>
		/// Components field
		/// </summary>
		private Enterprise.Configuration.Persistence.InterfacesObservableList<Enterprise.Configuration.Subsets.DeploymentInformation.ComponentInformation, Enterprise.Configuration.Subsets.DeploymentInformation.IComponentInformation> _Components = new Enterprise.Configuration.Persistence.InterfacesObservableList<Enterprise.Configuration.Subsets.DeploymentInformation.ComponentInformation, Enterprise.Configuration.Subsets.DeploymentInformation.IComponentInformation>();

		private string _AuditDataUserLogin = "";

		#endregion [ Fields ]

		/// <summary>
		/// Gets or sets AuditDataUserLogin.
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
		/// <summary>
		/// Gets or sets ExchangeVersion.
		/// </summary>
		public MicrosoftExchangeVersion ExchangeVersion
		{
			get
			{
				return _ExchangeVersion;
			}
			set
			{
				// The field changes before the callback runs, so a handler reads the new version.
				// If ValidateProperty then throws, the value stays stored.
				_ExchangeVersion = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ExchangeVersion");
			}
		}
		/// <summary>
		/// Gets or sets IsEdge.
		/// </summary>
		public Boolean IsEdge
		{
			get
			{
				return _IsEdge;
			}
			set
			{
				_IsEdge = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsEdge");
			}
		}
		/// <summary>
		/// Gets or sets IsHub.
		/// </summary>
		public Boolean IsHub
		{
			get
			{
				return _IsHub;
			}
			set
			{
				_IsHub = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsHub");
			}
		}
		/// <summary>
		/// Gets or sets IsMailbox.
		/// </summary>
		public Boolean IsMailbox
		{
			get
			{
				return _IsMailbox;
			}
			set
			{
				_IsMailbox = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsMailbox");
			}
		}
		/// <summary>
		/// Gets or sets Components.
		/// </summary>
		public Enterprise.Configuration.Subsets.DeploymentInformation.ComponentInformation[] Components
		{
			get
			{
				return CodeGenerationHelper.ToArray(_Components);
			}
			set
			{
				// Casting through object makes the conversion a run-time check, so a ToList result
				// of another type throws InvalidCastException. The current callback is handed to
				// ToList. Unlike the interface setter, this path neither invokes SubsetAction nor
				// calls ValidateProperty itself.
				_Components = (Enterprise.Configuration.Persistence.InterfacesObservableList<Enterprise.Configuration.Subsets.DeploymentInformation.ComponentInformation, Enterprise.Configuration.Subsets.DeploymentInformation.IComponentInformation>)(object)CodeGenerationHelper.ToList<Enterprise.Configuration.Subsets.DeploymentInformation.ComponentInformation>(typeof(Enterprise.Configuration.Persistence.InterfacesObservableList<Enterprise.Configuration.Subsets.DeploymentInformation.ComponentInformation, Enterprise.Configuration.Subsets.DeploymentInformation.IComponentInformation>), value, SubsetAction);
			}
		}
		/// <summary>
		/// Gets or sets Components for IDeploymentInformation.
		/// </summary>
		System.Collections.Generic.ICollection<Enterprise.Configuration.Subsets.DeploymentInformation.IComponentInformation> Enterprise.Configuration.Subsets.DeploymentInformation.IDeploymentInformation.Components
		{
			get
			{
				// Returns the stored list itself, not an array, so changes made through the
				// returned collection act on this subset's data.
				return _Components;
			}
			set
			{
				// The plain cast after CheckValue throws InvalidCastException for any non-null
				// collection of another type, while null passes the cast.
				CodeGenerationHelper.CheckValue(value, typeof(Enterprise.Configuration.Persistence.InterfacesObservableList<Enterprise.Configuration.Subsets.DeploymentInformation.ComponentInformation, Enterprise.Configuration.Subsets.DeploymentInformation.IComponentInformation>));
				_Components = (Enterprise.Configuration.Persistence.InterfacesObservableList<Enterprise.Configuration.Subsets.DeploymentInformation.ComponentInformation, Enterprise.Configuration.Subsets.DeploymentInformation.IComponentInformation>)value;
				if (SubsetAction != null)
				{
					// When a callback is attached, it is first wired to the new list through
					// SetActionOnModify and then invoked once for the replacement itself. With no
					// callback, neither step runs.
					CodeGenerationHelper.SetActionOnModify(_Components, SubsetAction);
					SubsetAction();
				}
				// The property is named by its fully qualified explicit-interface name, with the
				// global:: prefix, rather than plain "Components".
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.DeploymentInformation.IDeploymentInformation.Components");
			}
		}
		#region [ ISubsetBase implementation ]
		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("KseDeploymentInformation(");
			strBuilder.Append("AuditDataUserLogin=");
			strBuilder.Append(_AuditDataUserLogin);
			strBuilder.Append(',');
			strBuilder.Append("ExchangeVersion=");
			strBuilder.Append(_ExchangeVersion);
			strBuilder.Append(',');
			strBuilder.Append("IsEdge=");
			strBuilder.Append(_IsEdge);
			strBuilder.Append(',');
			strBuilder.Append("IsHub=");
			strBuilder.Append(_IsHub);
			strBuilder.Append(',');
			strBuilder.Append("IsMailbox=");
			strBuilder.Append(_IsMailbox);
			strBuilder.Append(',');
			strBuilder.Append("Components=");
			// CollectionToString writes the list into the same builder, between "Components=" and
			// the trailing comma.
			CodeGenerationHelper.CollectionToString<Enterprise.Configuration.Subsets.DeploymentInformation.ComponentInformation>(strBuilder, _Components);
			strBuilder.Append(',');
			strBuilder.Append(")");

			return strBuilder.ToString();
		}
		/// <summary>
		/// Compare with another subset
		/// </summary>
		/// <param name="subset">Another subset</param>
		/// <returns>true, if the subset is equal to this subset</returns>
		public Boolean Compare(ISubsetBase subset)
		{
			KseDeploymentInformation tmp = subset as KseDeploymentInformation;
			if (tmp == null)
			{
				return false;
			}



			// Scalar fields are checked first and the first mismatch returns false.
			// SequenceOfSubsetsEqual runs only when the version and all three flags match.
			if (!_ExchangeVersion.Equals(tmp._ExchangeVersion))
			{
				return false;
			}


			if (!_IsEdge.Equals(tmp._IsEdge))
			{
				return false;
			}


			if (!_IsHub.Equals(tmp._IsHub))
			{
				return false;
			}


			if (!_IsMailbox.Equals(tmp._IsMailbox))
			{
				return false;
			}


			if (!CodeGenerationHelper.SequenceOfSubsetsEqual(_Components, tmp._Components))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Event is raised when subset is changed
		/// </summary>
		[NonSerializedAttribute()]
		private System.Action SubsetAction;

		/// <summary>
		/// Creates a deep copy of the current object.
		/// </summary>
		/// <returns>
		/// A cloned object.
		/// </returns>
		public ISubsetBase Clone()
		{
			KseDeploymentInformation clone = new KseDeploymentInformation();
			clone._AuditDataUserLogin = _AuditDataUserLogin;

			clone._ExchangeVersion = _ExchangeVersion;

			clone._IsEdge = _IsEdge;

			clone._IsHub = _IsHub;

			clone._IsMailbox = _IsMailbox;


			// The list is rebuilt by CloneSubsetList with this instance's callback. The clone's
			// own SubsetAction field stays null because every field is assigned without a setter.
			clone._Components = CodeGenerationHelper.CloneSubsetList(_Components, SubsetAction);
			return clone;
		}

		#endregion [ ISubsetBase implementation ]

		#endregion [ Public interface ]
	}
}
