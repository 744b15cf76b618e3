/*
 * Defines the shape of the XML that chkGaiji reads: a Gaijis root holding Gaiji elements, each
 * with ID and NAME attributes and hexadecimal FROM and TO attributes that bound one inclusive code
 * range. XmlSerializer fills these classes through the parameterless constructor and the public
 * setters.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace 遺失物管理プログラム
{
    // ガイジを別途リストとして1文字ずつ比較する
    [XmlRoot("Gaijis")]
    public class GaijiList
    {
        [XmlElement("Gaiji")]
        public List<Gaiji> Gaijis { get; set; }

        public GaijiList()
        {
        }
    }

    public class Gaiji
    {

        [XmlAttribute("ID")]
        public string ID { get; set; }

        [XmlAttribute("NAME")]
        public string NAME { get; set; }

        [XmlAttribute("FROM")]
        public string FROM { get; set; }

        [XmlAttribute("TO")]
        public string TO { get; set; }

    }
}
