/*
 * Resolves workload set types from their names. The static initializer builds one map from the
 * names of both value sets and a second map from the OpenCL name bases. findByName tries an exact
 * name first, then a base and device id split at the first underscore. It returns UNKNOWN when
 * neither matches. safeFindByName and getByName wrap it to either swallow or raise failures.
 */
using com.minotec.arielle.model.types;
using com.google.common.@base;
using com.google.common.collect;
using java.lang;
namespace com.minotec.arielle.util
{
  public class WorkloadSetTypeUtil : java.lang.Object
  {
    
    static WorkloadSetTypeUtil()
    {
      ImmutableMap.Builder nameBuilder = new ImmutableMap.Builder();
      ImmutableMap.Builder openClNameBaseBuilder = new ImmutableMap.Builder();
      // Guava's builder throws on duplicate keys, so a name shared by two values would make class
      // initialization fail.
      foreach (WorkloadSetTypeEnum type in WorkloadSetTypeEnum.values())
        nameBuilder.put(((WorkloadSetType) type).getName(), type);
      foreach (WorkloadSetTypeOpenClOff type in WorkloadSetTypeOpenClOff.values())
      {
        nameBuilder.put(type.getName(), type);
        openClNameBaseBuilder.put(type.getNameBase(), type);
      }
      byName = nameBuilder.build();
      byOpenClNameBase = openClNameBaseBuilder.build();
    }
    
    private static readonly ImmutableMap byName;
    
    private static readonly ImmutableMap byOpenClNameBase;
    
    /// <summary>
    /// Returns UNKNOWN instead of throwing, both for null or empty names and for
    /// IllegalArgumentExceptions raised while building an OpenCL type.
    /// </summary>
    public static WorkloadSetType safeFindByName(string name)
    {
      try
      {
        return WorkloadSetTypeUtil.findByName(name);
      }
      catch (IllegalArgumentException)
      {
      }
      return WorkloadSetTypeEnum.UNKNOWN;
    }
    
    public static WorkloadSetType findByName(string name)
    {
      // Null and empty names throw here, while any other unmatched name yields UNKNOWN.
      if (StringUtils.isEmptyOrNull(CharSequence.Cast(name)))
      {
        string message = new StringBuilder().append("WorkloadSetType not found with name: ").append(name).toString();
        throw new IllegalArgumentException(message);
      }
      bool flag = name != null;
      string errorMessageTemplate = "Name can't be null.";
      Preconditions.checkArgument(flag, errorMessageTemplate);
      if (WorkloadSetTypeUtil.byName.containsKey(name))
        return (WorkloadSetType) WorkloadSetTypeUtil.byName.get(name);
      // The index must be above zero, so a name with a leading underscore never goes down the
      // OpenCL path. For "base_dev" the base is "base" and the device id is "dev", and the device
      // id may itself contain more underscores.
      int separatorIndex = java.lang.String.instancehelper_indexOf(name, "_");
      if (separatorIndex > 0)
      {
        string nameBase = java.lang.String.instancehelper_substring(name, 0, separatorIndex);
        int beginIndex = separatorIndex + 1;
        string openClDeviceId = java.lang.String.instancehelper_substring(name, beginIndex);
        if (WorkloadSetTypeUtil.byOpenClNameBase.containsKey(nameBase))
        {
          WorkloadSetTypeOpenClOff workloadSetTypeOpenClOff = (WorkloadSetTypeOpenClOff) WorkloadSetTypeUtil.byOpenClNameBase.get(nameBase);
          string deviceId = WorkloadSetTypeOpenClDeviceId.convertDeviceIdFromXml(openClDeviceId);
          return WorkloadSetTypeOpenClDeviceId.makeWorkloadSetTypeOpenCl(workloadSetTypeOpenClOff, deviceId);
        }
      }
      return WorkloadSetTypeEnum.UNKNOWN;
    }
    
    public static WorkloadSetType getByName(string name)
    {
      WorkloadSetType byName = WorkloadSetTypeUtil.findByName(name);
      // Looking up the name of UNKNOWN itself also throws, since that name resolves to UNKNOWN.
      if (byName == WorkloadSetTypeEnum.UNKNOWN)
      {
        string message = new StringBuilder().append("WorkloadSetType not found with name: ").append(name).toString();
        throw new IllegalArgumentException(message);
      }
      return byName;
    }
    
    public WorkloadSetTypeUtil()
    {
    }
  }
}
