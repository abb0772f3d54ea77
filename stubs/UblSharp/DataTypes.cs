// Stand-in for UblSharp: the basic UBL value types (cbc elements) the parts use, each a value
// in the element text plus its attributes, with the implicit conversions UblSharp offers.
using System.Xml.Serialization;

namespace UblSharp.CoreComponentTypes
{
    public class AmountType
    {
        [XmlAttribute] public string currencyID { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    public class QuantityType
    {
        [XmlAttribute] public string unitCode { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    public class NumericType
    {
        [XmlText] public decimal Value { get; set; }
        public static implicit operator NumericType(decimal value) { return new NumericType { Value = value }; }
    }

    public class BinaryObjectType
    {
        [XmlAttribute] public string mimeCode { get; set; }
        [XmlText(DataType = "base64Binary")] public byte[] Value { get; set; }
    }

    public class CodeType
    {
        [XmlAttribute] public string name { get; set; }
        [XmlText] public string Value { get; set; }
        public static implicit operator CodeType(string value) { return new CodeType { Value = value }; }
    }

    public class IdentifierType
    {
        [XmlText] public string Value { get; set; }
        public static implicit operator IdentifierType(string value) { return new IdentifierType { Value = value }; }
    }

    public class IndicatorType
    {
        [XmlText] public bool Value { get; set; }
        public static implicit operator IndicatorType(bool value) { return new IndicatorType { Value = value }; }
    }

    public class TextType
    {
        [XmlText] public string Value { get; set; }
        public static implicit operator TextType(string value) { return new TextType { Value = value }; }
    }
}

namespace UblSharp.UnqualifiedDataTypes
{
    /// <summary>Kept as the text given (yyyy-MM-dd).</summary>
    public class DateType
    {
        [XmlText] public string Value { get; set; }
        public static implicit operator DateType(string value) { return new DateType { Value = value }; }
    }

    /// <summary>Kept as the text given (HH:mm:ss).</summary>
    public class TimeType
    {
        [XmlText] public string Value { get; set; }
        public static implicit operator TimeType(string value) { return new TimeType { Value = value }; }
    }

    public class NameType
    {
        [XmlText] public string Value { get; set; }
        public static implicit operator NameType(string value) { return new NameType { Value = value }; }
    }
}
