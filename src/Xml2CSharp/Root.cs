/*
 * Declares the XML root element, which holds repeated tutorial entries, and a separate
 * serializable class of five int properties.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System;


namespace Xml2CSharp
{

    [XmlRoot(ElementName = "root")]
    public class Root
    {
        /// <summary>
        /// Each tutorial child element under root becomes one list item, in document order.
        /// </summary>
        [XmlElement(ElementName = "tutorial")]
        public List<Tutorial> Tutorial { get; set; }
    }

    [Serializable]
    public class DEMO
    {
        public int DEMO1 { get; set; }
        public int DEMO2 { get; set; }
        public int DEMO3 { get; set; }
        public int DEMO4 { get; set; }
        public int DEMO5 { get; set; }
    }
}
