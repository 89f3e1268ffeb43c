/*
 * Holds one flag saying whether an antivirus update transaction is in progress, plus the audit
 * login. The flag's setter stores the value, invokes SubsetAction if one is present and then
 * validates by name. The login setter only validates. Compare, Clone and ToString read the private
 * fields.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Updates;
using Enterprise.Configuration.Subsets.Validation;
using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Updates
{
  [Serializable]
  [PersistenceGenerated]
  public class AntivirusUpdaterTransactionSubset : IAntivirusUpdaterTransactionSubset, IUpdaterTransactionSubset, IAuditDataHolder, ISubsetBase
  {
      [NonSerialized]
    private Action SubsetAction;

      
  
    private string _AuditDataUserLogin = "";

    
  
    private bool _UpdateTransactionIsInProgress;

    [SuppressPropertyAudit]
    public string AuditDataUserLogin
    {
      get
      {
        return _AuditDataUserLogin;
      }
      set
      {
        _AuditDataUserLogin = value;
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }

    public bool UpdateTransactionIsInProgress
    {
      get
      {
        return _UpdateTransactionIsInProgress;
      }
      set
      {
        _UpdateTransactionIsInProgress = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "UpdateTransactionIsInProgress");
      }
    }

    /// <summary>
    /// With login admin and the flag false, this gives
    /// AntivirusUpdaterTransactionSubset(AuditDataUserLogin=admin,UpdateTransactionIsInProgress=False,).
    /// </summary>
    public override string ToString()
    {
        StringBuilder result = new StringBuilder();
        result.Append("AntivirusUpdaterTransactionSubset(");
        result.Append("AuditDataUserLogin=");
        result.Append(_AuditDataUserLogin);
        result.Append(',');
        result.Append("UpdateTransactionIsInProgress=");
        result.Append(_UpdateTransactionIsInProgress);
        result.Append(',');
        result.Append(")");
        return result.ToString();
    }

    
    

    /// <summary>
    /// Only the in-progress flag decides equality, so instances that differ only in
    /// AuditDataUserLogin compare equal. A null argument or another type returns false.
    /// </summary>
    public bool Compare(ISubsetBase subset)
    {
      AntivirusUpdaterTransactionSubset compareWith = subset as AntivirusUpdaterTransactionSubset;
      if(compareWith == null)
        return false;

		if(!this._UpdateTransactionIsInProgress.Equals(compareWith._UpdateTransactionIsInProgress))
			return false;

      return true;
    }

    /// <summary>
    /// Both fields are copied, but SubsetAction is not, so the clone's setter skips the callback
    /// until an action is set.
    /// </summary>
    public ISubsetBase Clone()
    {
      AntivirusUpdaterTransactionSubset clone = new AntivirusUpdaterTransactionSubset();
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._UpdateTransactionIsInProgress = _UpdateTransactionIsInProgress;

		return clone;
    }

  }
}
