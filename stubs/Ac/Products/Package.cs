// Stand-in for the maker's Ac.Products library: a product package read from its XML definition
// (Package.dtx) and the components it holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Ac.Products
{
    public class Definition
    {
        [XmlAttribute]
        public string Id { get; set; }
    }

    public class Parameter
    {
        [XmlAttribute]
        public string Key { get; set; }
        [XmlAttribute]
        public string Value { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        /// <summary>The value stored under the key, or null when there is none.</summary>
        public string GetValue(string key)
        {
            return Find(p => p.Key == key)?.Value;
        }
    }

    public class Component
    {
        public Definition Definition { get; set; }
        public ParameterCollection Parameters { get; set; } = new ParameterCollection();
    }

    public class ComponentCollection : List<Component>
    {
        public Component GetComponent(string id)
        {
            return Find(c => string.Equals(c.Definition?.Id, id, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class Package
    {
        public Definition Definition { get; set; }
        public ComponentCollection Components { get; set; } = new ComponentCollection();

        [XmlIgnore]
        public string LoadedFromFile { get; set; }

        /// <summary>
        /// Reads Package.dtx beside the calling assembly, else in its parent folder; null when
        /// neither reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Package Load()
        {
            var dir = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            return Load(Path.Combine(dir, "Package.dtx")) ?? Load(Path.Combine(Path.GetDirectoryName(dir), "Package.dtx"));
        }

        static Package Load(string filename)
        {
            try
            {
                using (var stream = File.OpenRead(filename))
                {
                    var package = (Package)new XmlSerializer(typeof(Package)).Deserialize(stream);
                    package.LoadedFromFile = filename;
                    return package;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
