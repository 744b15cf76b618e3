/*
 * Carries the facility, storage-place and finder defaults as one flat object. XmlSerializer maps
 * it to and from a KyoutsuData XML element, with one child element per property under the same
 * name. KyoutsuDataRW loads and saves it.
 */
using System;

using System.Xml.Serialization;

namespace 遺失物管理プログラム
{
    [XmlRoot("KyoutsuData")]
    public class KyoutsuData
    {
        [XmlElement("ShisetuNm")]
        public String ShisetuNm { get; set; }
        [XmlElement("ShisetuAdd")]
        public String ShisetuAdd { get; set; }
        [XmlElement("ShisetuDaihyouYaku")]
        public String ShisetuDaihyouYaku { get; set; }
        [XmlElement("ShisetuDaihyouNm")]
        public String ShisetuDaihyouNm { get; set; }
        [XmlElement("ShisetuTel")]
        public String ShisetuTel { get; set; }
        [XmlElement("ShisetuSonota")]
        public String ShisetuSonota { get; set; }

        /// <summary>
        /// When an element is missing from the file, the serializer leaves that property at its
        /// default, so int flags read as 0 and strings stay null.
        /// </summary>
        [XmlElement("HokanFlg")]
        public int HokanFlg { get; set; }
        [XmlElement("HokanNm")]
        public String HokanNm { get; set; }
        [XmlElement("HokanAdd")]
        public String HokanAdd { get; set; }
        [XmlElement("HokanTel")]
        public String HokanTel { get; set; }
        [XmlElement("HokanSonota")]
        public String HokanSonota { get; set; }

        [XmlElement("FindKubun")]
        public String FindKubun { get; set; }
        [XmlElement("FindTownCd")]
        public String FindTownCd { get; set; }
        [XmlElement("FindNm")]
        public String FindNm { get; set; }
        [XmlElement("FindAdd")]
        public String FindAdd { get; set; }
        [XmlElement("SendPolice")]
        public String SendPolice { get; set; }

        [XmlElement("AutoNoFlg")]
        public int AutoNoFlg { get; set; }
    }
}
