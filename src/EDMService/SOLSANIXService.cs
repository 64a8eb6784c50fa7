namespace BrideBex.EDMService
{
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/")]
    public enum ArchiveInvoiceRequestARCHIVEValue {
        
        ARCHIVE,
        
        DEARCHIVE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum DataOperation {
        
        Added,
        
        Updated,
        
        Deleted,
        
        Undeleted,
        
        Cancel,
        
        Objection,
        
        Fail,
        
        EMailFail,
        
        AlreadyExist,
        
        NotFound,
        
        Workaround,
        
        NoUserRight,
        
        Completed,
        
        NoDataSpecified,
        
        ResponsedAlready,
        
        AcceptedAlready,
        
        AcceptedSinceTimeout,
        
        RejectedAlready,
        
        ResponseTimeOut,
        
        StatusError,
        
        AlreadyCancelled,
        
        AlreadyArchived,
        
        CertificateNotFound,
        
        ReturnedAlready,
        
        CloseWindowOnly,
        
        NoDatatoDelaer,
    }

    #pragma warning restore 1591
}
