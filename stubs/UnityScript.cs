// Stand-in for the engine's script-language Array (namespace UnityScript.Lang), not the engine:
// a growable list of items that hands back a typed array.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityScript.Lang
{
    public class Array
    {
        readonly List<object> items;

        // A single enumerable argument gives its elements as the items.
        public Array(params object[] values)
        {
            items = values.Length == 1 && values[0] is IEnumerable elements ? elements.Cast<object>().ToList() : values.ToList();
        }

        public void RemoveAt(int index) => items.RemoveAt(index);

        public System.Array ToBuiltin(Type type)
        {
            var typed = System.Array.CreateInstance(type, items.Count);
            for (int i = 0; i < items.Count; i++) typed.SetValue(items[i], i);
            return typed;
        }
    }
}
