/*
 * Declares the DD data types with their XML-serialized names, and the schema version constant for
 * that persistence format.
 */
using System;
using System.Xml.Serialization;

namespace DeviceDriver.CWDTPersistency
{
    [Serializable]
    public enum DDType
    {
        [XmlEnum(Name = "INTEGER")]
        INTEGER,
        [XmlEnum(Name = "UNSIGNED_INTEGER")]
        UNSIGNED_INTEGER,
        [XmlEnum(Name = "FLOAT")]
        FLOAT,
        [XmlEnum(Name = "ASCII")]
        ASCII,
    }

    public struct Declarations {

        public const string SchemaVersion = "FILL SCHEMA VERSION";
    }
}
