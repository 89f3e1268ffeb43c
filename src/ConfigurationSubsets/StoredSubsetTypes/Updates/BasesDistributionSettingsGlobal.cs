/*
 * Keeps a list of BasesDistributionSettings entries, exposed as the local subsets of a global list
 * subset, together with an audit login. The list can be reached two ways: a public array property
 * converted through CodeGenerationHelper, and the IGlobalListSubset collection view that returns
 * the list object itself. Only the interface setter attaches SubsetAction to a new list, invokes
 * it and validates. Compare and Clone rely on helper methods for list equality and element-wise
 * cloning.
 */
using System;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;


using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Updates;
using Enterprise.Configuration.Subsets.Validation;
using Configuration.SecurityForExchange.GlobalStorage;

using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Text;
using Configuration.SecurityForExchange.Updates;

namespace Configuration.SecurityForExchange.Updates
{
  /// <summary>
  /// Configuration settings of the bases distribution via updates subsystem, stored in global scope.
  /// </summary>
  [Serializable]
  [PersistenceGenerated]
  public class BasesDistributionSettingsGlobal : IBasesDistributionSettingsGlobal
  {
    /// <summary>
    /// The list is the single storage behind both property views. It is created empty, so Compare,
    /// Clone and ToString can walk it on a new instance.
    /// </summary>
    private Enterprise.Configuration.Persistence.InterfacesObservableList<BasesDistributionSettings, IBasesDistributionSettings> _LocalSubsets = new  Enterprise.Configuration.Persistence.InterfacesObservableList<BasesDistributionSettings, IBasesDistributionSettings>();

    public BasesDistributionSettings[] LocalSubsets
    {
      get
      {
        // Each read goes through ToArray. The interface getter, by contrast, hands out the list
        // object itself.
        return  CodeGenerationHelper.ToArray(_LocalSubsets);
      }
      set
      {
        // ToList receives the concrete list type, the incoming array and the current SubsetAction,
        // and its result is cast back to that type. This setter neither invokes SubsetAction nor
        // calls ValidateProperty.
        _LocalSubsets = (Enterprise.Configuration.Persistence.InterfacesObservableList<BasesDistributionSettings, IBasesDistributionSettings>) CodeGenerationHelper.ToList<BasesDistributionSettings>(typeof(Enterprise.Configuration.Persistence.InterfacesObservableList<BasesDistributionSettings, IBasesDistributionSettings>), value, SubsetAction);
      }
    }
    
    System.Collections.Generic.ICollection<IBasesDistributionSettings> IGlobalListSubset<IBasesDistributionSettings>.LocalSubsets
    {
      get
      {
        return this._LocalSubsets;
      }
      set
      {
        
        // Only the concrete observable list type can be stored, so the incoming collection is
        // checked before it is cast.
        CodeGenerationHelper.CheckValue(value, typeof(Enterprise.Configuration.Persistence.InterfacesObservableList<BasesDistributionSettings, IBasesDistributionSettings>));

        this._LocalSubsets = (Enterprise.Configuration.Persistence.InterfacesObservableList<BasesDistributionSettings, IBasesDistributionSettings>)value;

        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_LocalSubsets, SubsetAction);
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.GlobalStorage.IGlobalListSubset<global::Configuration.SecurityForExchange.Updates.IBasesDistributionSettings>.LocalSubsets");
      }
    }
    
    private string _AuditDataUserLogin = "";

    /// <inheritdoc />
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

    /// <inheritdoc />
    public override string ToString()
    {
      StringBuilder builder = new StringBuilder();

      builder.Append("BasesDistributionSettingsGlobal(");

      builder.Append("AuditDataUserLogin=");
      builder.Append(_AuditDataUserLogin);
      builder.Append(',');

      builder.Append("LocalSubsets=");
      // The list text comes from CollectionToString, giving
      // "BasesDistributionSettingsGlobal(AuditDataUserLogin=...,LocalSubsets=<list text>,)".
      CodeGenerationHelper.CollectionToString(builder, _LocalSubsets);
      builder.Append(',');


      builder.Append(")");

      return builder.ToString();
    }


    /// <inheritdoc />
    public bool Compare(ISubsetBase subset)
    {
      // A null argument, or a subset of any other type, compares unequal.
      BasesDistributionSettingsGlobal current = subset as BasesDistributionSettingsGlobal;

      if (current == null)
      {
        return false;
      }

      // Only the list decides equality, so AuditDataUserLogin has no effect on the result.
      if (!CodeGenerationHelper.SequenceOfSubsetsEqual(_LocalSubsets, current._LocalSubsets))
      {
        return false;
      }
      
      return true;
    }

    /// <inheritdoc />
    public ISubsetBase Clone()
    {
      BasesDistributionSettingsGlobal newBasesDistributionSettingsGlobal = new BasesDistributionSettingsGlobal();

      newBasesDistributionSettingsGlobal._AuditDataUserLogin = _AuditDataUserLogin;
      // The login string is shared, while the list is rebuilt through CloneSubsetList with this
      // instance's SubsetAction passed along. The clone's own SubsetAction field still stays null.
      newBasesDistributionSettingsGlobal._LocalSubsets = CodeGenerationHelper.CloneSubsetList<BasesDistributionSettings, IBasesDistributionSettings>(_LocalSubsets, SubsetAction);
      
      return newBasesDistributionSettingsGlobal;
    }
    [NonSerialized]
    private Action SubsetAction;
  }
}
