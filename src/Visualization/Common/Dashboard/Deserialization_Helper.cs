/*
 * Records the name of every entry in a SerializationInfo when it is constructed, so callers can
 * check whether a member was stored before they read it. Dispose clears that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PrireNex.Visualization.Common.Dashboard
{
    public class Deserialization_helper : IDisposable
    {
        List<String> NameList = new List<String>();

        public Deserialization_helper(SerializationInfo info)
        {
            SerializationInfoEnumerator enumerator = info.GetEnumerator();
            while (enumerator.MoveNext())
            {
                NameList.Add(enumerator.Name);
            }
        }

        /// <summary>
        /// Case-sensitive lookup by a linear search of the recorded names.
        /// </summary>
        public bool NameExists(String Name)
        {
            return (NameList.Contains(Name));
        }

        public void Dispose()
        {
            NameList.Clear();
        }
    }
}
