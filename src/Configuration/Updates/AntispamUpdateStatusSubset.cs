/*
 * Records the result of the last antispam update: two optional timestamps, a consistency flag, an
 * optional result code, a status, a report text and a list of blacklist file names. Scalar setters
 * store the value, invoke SubsetAction if one is present and then validate the property by name.
 * The file-name list is exposed two ways: as an array through CodeGenerationHelper.ToArray, and
 * through IUpdateStatus as the stored ObjectList itself. Compare and Clone read the private
 * fields, and CodeGenerationHelper handles comparing, copying and printing the list.
 */
using System;
using System.Text;
using System.Collections;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Updates;
using Enterprise.Configuration.Subsets.Validation;
using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.CodeGenerationHelpers;
using System.Collections.Generic;
namespace Configuration.SecurityForExchange.Updates
{
  [Serializable]
  [PersistenceGenerated]
  public class AntispamUpdateStatusSubset : IAntispamUpdateStatusSubset, IUpdateStatus, IAuditDataHolder, ISubsetBase
  {
      [NonSerialized]
    private Action SubsetAction;

    /// <summary>
    /// Stays null until set. Nullable Equals in Compare treats two nulls as equal and a null
    /// against any date as different.
    /// </summary>
    private DateTime? _DateOfLastUpdate;

      
  
    /// <summary>
    /// Starts true, matching the DefaultPropertyValue(true) on IsConsistent, while the other
    /// non-nullable fields start at their zero values.
    /// </summary>
    private  bool _IsConsistent = true;

    private DateTime? _IssueDate;

    private UpdateResultCode? _ResultCode;

    private LastUpdateState _Status;

      
  
    private string _UpdateReport = "";

    
  
    private string _AuditDataUserLogin = "";

    
  
    private ObjectList<string> _BlackListFileNames = new ObjectList<string>();

    /// <summary>
    /// The audit login is not passed to SubsetAction and is ignored by Compare, but Clone and
    /// ToString include it.
    /// </summary>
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

    public DateTime? DateOfLastUpdate
    {
      get
      {
        return _DateOfLastUpdate;
      }
      set
      {
        _DateOfLastUpdate = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "DateOfLastUpdate");
      }
    }

    [DefaultPropertyValue(true)]
    public  bool IsConsistent
    {
      get
      {
        return _IsConsistent;
      }
      set
      {
        _IsConsistent = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "IsConsistent");
      }
    }

    public DateTime? IssueDate
    {
      get
      {
        return _IssueDate;
      }
      set
      {
        _IssueDate = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "IssueDate");
      }
    }

    public UpdateResultCode? ResultCode
    {
      get
      {
        return _ResultCode;
      }
      set
      {
        _ResultCode = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "ResultCode");
      }
    }

    [DefaultPropertyValue(LastUpdateState.Unknown)]
    public LastUpdateState Status
    {
      get
      {
        return _Status;
      }
      set
      {
        _Status = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "Status");
      }
    }

    public string UpdateReport
    {
      get
      {
        return _UpdateReport;
      }
      set
      {
        _UpdateReport = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "UpdateReport");
      }
    }
    
    /// <summary>
    /// The getter returns an array built by ToArray. The setter replaces the stored list through
    /// ToList with the ObjectList type and the current SubsetAction. Unlike the other setters it
    /// makes no ValidateProperty call of its own.
    /// </summary>
    public string[] BlackListFileNames
    {
        get
        {
            return CodeGenerationHelper.ToArray(_BlackListFileNames);
        }
        set
        {
            _BlackListFileNames = CodeGenerationHelper.ToList<string>(typeof(ObjectList<string>), value, SubsetAction);
        }
    }

    /// <summary>
    /// This interface view returns the stored ObjectList itself rather than an array, so callers
    /// using IUpdateStatus work on the live list.
    /// </summary>
    ICollection<string> IUpdateStatus.BlackListFileNames
    {
      get
      {
        return _BlackListFileNames;
      }
      set
      {
          // The cast below accepts only an ObjectList<string> or null, and CheckValue is given
          // that type first.
          CodeGenerationHelper.CheckValue(value, typeof(ObjectList<string>));
        _BlackListFileNames = (ObjectList<string>)value;
          if (SubsetAction != null)
          {
              CodeGenerationHelper.SetActionOnModify(_BlackListFileNames, SubsetAction);
              SubsetAction();
          }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IUpdateStatus.BlackListFileNames");
      }
    }

    public override string ToString()
    {
        StringBuilder result = new StringBuilder();
        result.Append("AntispamUpdateStatusSubset(");
        result.Append("AuditDataUserLogin=");
        result.Append(_AuditDataUserLogin);
        result.Append(',');
        result.Append("DateOfLastUpdate=");
        result.Append(_DateOfLastUpdate);
        result.Append(',');
        result.Append("IsConsistent=");
        result.Append(_IsConsistent);
        result.Append(',');
        result.Append("IssueDate=");
        result.Append(_IssueDate);
        result.Append(',');
        result.Append("ResultCode=");
        result.Append(_ResultCode);
        result.Append(',');
        result.Append("Status=");
        result.Append(_Status);
        result.Append(',');
        result.Append("UpdateReport=");
        result.Append(_UpdateReport);
        result.Append(',');
        result.Append("BlackListFileNames=");
        // The list is written into the same builder by the helper instead of being appended as one
        // object.
        CodeGenerationHelper.CollectionToString(result, _BlackListFileNames);
        result.Append(',');
        result.Append(")");
        return result.ToString();
    }

    
    

    /// <summary>
    /// Returns false for null or another type, then stops at the first differing field;
    /// AuditDataUserLogin is not compared. For example, if IssueDate is null on one side and set on
    /// the other, the method returns false before it reaches the list.
    /// </summary>
    public bool Compare(ISubsetBase subset)
    {
      AntispamUpdateStatusSubset compareWith = subset as AntispamUpdateStatusSubset;
      if(compareWith == null)
        return false;

		if(!this._DateOfLastUpdate.Equals(compareWith._DateOfLastUpdate))
			return false;

		if(!this._IsConsistent.Equals(compareWith._IsConsistent))
			return false;

		if(!this._IssueDate.Equals(compareWith._IssueDate))
			return false;

		if(!this._ResultCode.Equals(compareWith._ResultCode))
			return false;

		if(!this._Status.Equals(compareWith._Status))
			return false;

		if(!string.Equals(this._UpdateReport, compareWith._UpdateReport))
			return false;

		// The two file-name lists are compared through the helper rather than by Equals on the
		// list objects.
		if(!CodeGenerationHelper.SequenceOfRegularsEqual(_BlackListFileNames, compareWith._BlackListFileNames))   
			return false;  

      return true;
    }

    public ISubsetBase Clone()
    {
      AntispamUpdateStatusSubset clone = new AntispamUpdateStatusSubset();
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._DateOfLastUpdate = _DateOfLastUpdate;
			clone._IsConsistent = _IsConsistent;
			clone._IssueDate = _IssueDate;
			clone._ResultCode = _ResultCode;
			clone._Status = _Status;
			clone._UpdateReport = _UpdateReport;
			// CloneList receives this instance's SubsetAction, while the clone's own SubsetAction
			// field stays unset.
			clone._BlackListFileNames = CodeGenerationHelper.CloneList(_BlackListFileNames, SubsetAction);

		return clone;
    }

  }
}
