/*
 * Describes one server installation: identifier, FQDN and name strings, a cluster type and cluster
 * name, a serialized time zone, and nested deployment-information and backend-database objects.
 * Scalar setters store the value, invoke SubsetAction if it is set, and then call
 * ValidateProperty. Setters for the nested objects first attach the callback to the new object.
 * Each nested object is reachable through a typed public property and an explicit interface
 * property that checks and casts the value. Compare covers every field except the audit login, and
 * Clone copies the nested objects through their own Clone.
 */
using Configuration.SecurityForExchange;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.DeploymentInformation;
using System;
using System.Text;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	[Serializable]
	[PersistenceGeneratedAttribute()]
	public class ServerProductInstallation3 : IServerProductInstallation3, IIdentifiable, IAuditDataHolder, ISubsetBase
	{
		/// <summary>
		/// Holds the enum's default value until ClusterType is set.
		/// </summary>
		private ClusterAwareness.Interfaces.ClusterType _ClusterType;
	
		private string _ServerIdentifier = "";
	
		private string _ServerFqdn = "";
	
		private string _ExchangeName = "";
	
		private string _ClusterName = "";
	
		/// <summary>
		/// Kept as an opaque string: this class stores, compares and prints it but never parses it.
		/// </summary>
		private string _SerializedTimeZoneInfo = "";
	
		private string _Id = "";
	
		private string _AuditDataUserLogin = "";
	
		/// <summary>
		/// Created eagerly, like the database configuration below, so Compare, Clone and ToString
		/// can reach both nested objects on a new instance.
		/// </summary>
		private KseDeploymentInformation _DeploymentInformation = new KseDeploymentInformation();
	
		private BackendDatabaseConfiguration2 _BackendDatabaseConfiguration = new BackendDatabaseConfiguration2();
	
		/// <summary>
		/// Not serialized, so after deserialization every setter skips notification until a
		/// callback is assigned again.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;

		/// <summary>
		/// This setter never invokes SubsetAction. The value is carried over by Clone and printed
		/// by ToString, but Compare ignores it.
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
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		public string ClusterName
		{
			get
			{
				return this._ClusterName;
			}
			set
			{
				this._ClusterName = value;
				if (this.SubsetAction != null) {
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ClusterName");
			}
		}

		public ClusterAwareness.Interfaces.ClusterType ClusterType
		{
			get
			{
				return this._ClusterType;
			}
			set
			{
				this._ClusterType = value;
				if (this.SubsetAction != null) {
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ClusterType");
			}
		}

		public string ExchangeName
		{
			get
			{
				return this._ExchangeName;
			}
			set
			{
				this._ExchangeName = value;
				if (this.SubsetAction != null) {
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ExchangeName");
			}
		}

		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				this._Id = value;
				if (this.SubsetAction != null) {
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Id");
			}
		}

		public string SerializedTimeZoneInfo
		{
			get
			{
				return this._SerializedTimeZoneInfo;
			}
			set
			{
				this._SerializedTimeZoneInfo = value;
				if (this.SubsetAction != null) {
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "SerializedTimeZoneInfo");
			}
		}

		public string ServerFqdn
		{
			get
			{
				return this._ServerFqdn;
			}
			set
			{
				this._ServerFqdn = value;
				if (this.SubsetAction != null) {
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ServerFqdn");
			}
		}

		public string ServerIdentifier
		{
			get
			{
				return this._ServerIdentifier;
			}
			set
			{
				this._ServerIdentifier = value;
				if (this.SubsetAction != null) {
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ServerIdentifier");
			}
		}
	
		/// <summary>
		/// Interface view over the same field as the public DeploymentInformation property. The
		/// value must be a KseDeploymentInformation, because the cast throws InvalidCastException
		/// for any other implementation.
		/// </summary>
		Configuration.SecurityForExchange.IKseDeploymentInformation Configuration.SecurityForExchange.ExchangeServer.IServerProductInstallation3.DeploymentInformation
		{
			get
			{
				return this._DeploymentInformation;
			}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(KseDeploymentInformation));
				this._DeploymentInformation = (KseDeploymentInformation)value;
				if (this.SubsetAction != null) {
					// Attaching the callback before firing it means later changes inside the
					// nested object also notify, not just the replacement itself.
					CodeGenerationHelper.SetActionOnModify(this._DeploymentInformation, this.SubsetAction);
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.ExchangeServer.IServerProductInstallation3.DeploymentInformation");
			}
		}

		/// <summary>
		/// The typed setter skips CheckValue because the parameter already has the concrete type.
		/// It validates under the same interface-qualified name as the explicit property, so both
		/// paths report one property.
		/// </summary>
		public KseDeploymentInformation DeploymentInformation
		{
			get
			{
				return this._DeploymentInformation;
			}
			set
			{
				this._DeploymentInformation = value;
				if (this.SubsetAction != null) {
					CodeGenerationHelper.SetActionOnModify(this._DeploymentInformation, this.SubsetAction);
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.ExchangeServer.IServerProductInstallation3.DeploymentInformation");
			}
		}

		/// <summary>
		/// Follows the same pattern as DeploymentInformation: this setter assigns directly, while
		/// the explicit interface setter below checks and casts first. Both validate under one
		/// name.
		/// </summary>
		public BackendDatabaseConfiguration2 BackendDatabaseConfiguration
		{
			get
			{
				return this._BackendDatabaseConfiguration;
			}
			set
			{
				this._BackendDatabaseConfiguration = value;
				if (this.SubsetAction != null) {
					CodeGenerationHelper.SetActionOnModify(this._BackendDatabaseConfiguration, this.SubsetAction);
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.ExchangeServer.IServerProductInstallation3.BackendDatabaseConfiguration");
			}
		}
	
		IBackendDatabaseConfiguration2 IServerProductInstallation3.BackendDatabaseConfiguration
		{
			get
			{
				return this._BackendDatabaseConfiguration;
			}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(BackendDatabaseConfiguration2));
				this._BackendDatabaseConfiguration = (BackendDatabaseConfiguration2)value;
				if (this.SubsetAction != null) {
					CodeGenerationHelper.SetActionOnModify(this._BackendDatabaseConfiguration, this.SubsetAction);
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.ExchangeServer.IServerProductInstallation3.BackendDatabaseConfiguration");
			}
		}
	
		/// <summary>
		/// Nested objects are appended through their own ToString. A new instance therefore prints
		/// ServerProductInstallation3(AuditDataUserLogin=,ClusterName=,… and ends with
		/// BackendDatabaseConfiguration=…,).
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("ServerProductInstallation3(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(this._AuditDataUserLogin);
			sb.Append(',');
			sb.Append("ClusterName=");
			sb.Append(this._ClusterName);
			sb.Append(',');
			sb.Append("ClusterType=");
			sb.Append(this._ClusterType);
			sb.Append(',');
			sb.Append("ExchangeName=");
			sb.Append(this._ExchangeName);
			sb.Append(',');
			sb.Append("Id=");
			sb.Append(this._Id);
			sb.Append(',');
			sb.Append("SerializedTimeZoneInfo=");
			sb.Append(this._SerializedTimeZoneInfo);
			sb.Append(',');
			sb.Append("ServerFqdn=");
			sb.Append(this._ServerFqdn);
			sb.Append(',');
			sb.Append("ServerIdentifier=");
			sb.Append(this._ServerIdentifier);
			sb.Append(',');
			sb.Append("DeploymentInformation=");
			sb.Append(this._DeploymentInformation);
			sb.Append(',');
			sb.Append("BackendDatabaseConfiguration=");
			sb.Append(this._BackendDatabaseConfiguration);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		public bool Compare(ISubsetBase subset)
		{
			// Returns false for null or another type. It then checks the scalar fields and finally
			// the two nested objects, stopping at the first mismatch.
			ServerProductInstallation3 other = subset as ServerProductInstallation3;
			if (other == null) {
				return false;
			}
			if (!string.Equals(this._ClusterName, other._ClusterName)) {
				return false;
			}
			if (!this._ClusterType.Equals(other._ClusterType)) {
				return false;
			}
			if (!string.Equals(this._ExchangeName, other._ExchangeName)) {
				return false;
			}
			if (!string.Equals(this._Id, other._Id)) {
				return false;
			}
			if (!string.Equals(this._SerializedTimeZoneInfo, other._SerializedTimeZoneInfo)) {
				return false;
			}
			if (!string.Equals(this._ServerFqdn, other._ServerFqdn)) {
				return false;
			}
			if (!string.Equals(this._ServerIdentifier, other._ServerIdentifier)) {
				return false;
			}
			// Nested objects are compared by value through their own Compare rather than by
			// reference, so an installation and its Clone can still match.
			if (!this._DeploymentInformation.Compare(other._DeploymentInformation)) {
				return false;
			}
			if (!this._BackendDatabaseConfiguration.Compare(other._BackendDatabaseConfiguration)) {
				return false;
			}
			return true;
		}

		public ISubsetBase Clone()
		{
			ServerProductInstallation3 c = new ServerProductInstallation3();
			// Strings and the enum are copied by assignment, which is enough for immutable values.
			c._AuditDataUserLogin = this._AuditDataUserLogin;
			c._ClusterName = this._ClusterName;
			c._ClusterType = this._ClusterType;
			c._ExchangeName = this._ExchangeName;
			c._Id = this._Id;
			c._SerializedTimeZoneInfo = this._SerializedTimeZoneInfo;
			c._ServerFqdn = this._ServerFqdn;
			c._ServerIdentifier = this._ServerIdentifier;
			// Clone returns ISubsetBase, so the result is cast back to the concrete type. Each
			// nested object is copied through its own Clone rather than shared by reference.
			c._DeploymentInformation = (KseDeploymentInformation)this._DeploymentInformation.Clone();
			c._BackendDatabaseConfiguration = (BackendDatabaseConfiguration2)this._BackendDatabaseConfiguration.Clone();
			return c;
		}
	}
}
