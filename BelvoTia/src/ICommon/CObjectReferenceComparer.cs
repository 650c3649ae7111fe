/*
 * Compares objects by identity: Equals uses ReferenceEquals and GetHashCode uses the runtime
 * identity hash, so any overrides of Equals and GetHashCode on the objects are ignored.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BelvoTia.ICommon
{
    /// <summary>
    /// 按引用比较对象（同一实例才相等），用作以观察者实例为键的字典的比较器。
    /// </summary>
    public class CObjectReferenceComparer : IEqualityComparer<object>
    {
        public new bool Equals(object x, object y)
        {
            return ReferenceEquals(x, y);
        }

        public int GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
