namespace BrideBex.DigitalPlanetEFatura
{
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum ProductName
    {
        NONE,
        EFATURA,
        EARSIV,
        EDEFTER,
        EIRSALIYE,
        ORTAK,
        EMUSTAHSIL,
        ESERBESTMESLEK,
        EFATURA_GIDEN,
        EFATURA_GELEN,
        EIRSALIYE_GIDEN,
        EIRSALIYE_GELEN,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum Result
    {
        Successful,
        Error,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum UUIDFileType
    {
        TXT,
        CSV,
        XLS,
        XLSX,
        XML,
    }

    #pragma warning restore 1591
}
