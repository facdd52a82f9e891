using System;

namespace Broadcast
{
  /// <summary>
  /// Only one name per property, applied to properties only.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
  sealed class ValueNameAttribute : Attribute
  {
    public ValueNameAttribute(string valueName)
    {
      this.ValueName = valueName;
    }

    public string ValueName { get; private set; }
  }
}
