/*
 * Writes an object to an XML file with an XmlSerializer for its runtime type, and reads a file
 * back as a given type, where failures can be turned into null.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace JaltaTia.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object oSerializationObject, string fileName)
        {
            // FileMode.Create truncates an existing file, so the old content is replaced and not
            // merged.
            using (var stream = new FileStream(fileName, FileMode.Create))
            {
                // The serializer is built from the object's runtime type, so a derived object is
                // written as itself.
                new XmlSerializer(oSerializationObject.GetType()).Serialize(stream, oSerializationObject);
            }
        }

        /// <summary>
        /// With catchExceptions a file that does not read gives null; with useCanDeserializeToCheck
        /// so does one whose root element is not the type's.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string fileName, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(oSerializationClass);
                using (var reader = XmlReader.Create(fileName))
                {
                    // CanDeserialize only checks the root element and does not read past it, so
                    // Deserialize can still use the same reader.
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                        return null;
                    return serializer.Deserialize(reader);
                }
            }
            catch when (catchExceptions)
            {
                // When catchExceptions is false the filter does not match, so a missing file or
                // bad XML reaches the caller unchanged.
                return null;
            }
        }
    }
}
