using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FrontEndV1_4.Technician
{
    // One line of a debug log file: <entry id=".." timestamp=".." username=".." source="..">text</entry>
    [XmlRoot("entry")]
    public class logEntry
    {
        [XmlAttribute] public int id;
        [XmlAttribute] public DateTime timestamp;
        [XmlAttribute] public string username;
        [XmlAttribute] public string source;
        [XmlText] public string Value;
    }

    // A whole debug log file: the entries under one <log> root.
    [XmlRoot("log")]
    public class log
    {
        [XmlElement("entry")] public List<logEntry> entry = new List<logEntry>();
    }
}
