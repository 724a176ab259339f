using System;
using System.Collections.Generic;
using System.IO;

namespace Ixtador
{
    /// <summary>
    /// The parameter catalogue: resolves a quantity name to its id. The names ship with this
    /// assembly as the resource DataParamTypeID.txt, one a line; a name's id is its position there,
    /// so "Undefined", the first, is 0.
    /// </summary>
    internal static class DataParamTypeID
    {
        static DataParamTypeID()
        {
            using (Stream stream = typeof(DataParamTypeID).Assembly.GetManifestResourceStream("Ixtador.DataParamTypeID.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string name;
                while ((name = reader.ReadLine()) != null)
                {
                    ids.Add(name, (uint)ids.Count);
                }
            }
        }

        internal static uint Get(string name)
        {
            uint id;
            if (name == null || !ids.TryGetValue(name, out id))
            {
                throw new ArgumentException("Unknown parameter type '" + name + "'", "name");
            }
            return id;
        }

        private static readonly Dictionary<string, uint> ids = new Dictionary<string, uint>();
    }
}
