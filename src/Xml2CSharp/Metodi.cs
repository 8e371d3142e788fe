/*
 * Maps a metodi XML element to a list of strings, one per repeated metodo child.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Xml2CSharp
{
    [XmlRoot(ElementName = "metodi")]
    public class Metodi
    {
        [XmlElement(ElementName = "metodo")]
        public List<string> Metodo { get; set; }
    }
}
