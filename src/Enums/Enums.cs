namespace BrideBex.Enums
{
    /// <summary>The document list a Fatura module shows; ToString() keys its saved grid layout.</summary>
    public enum FaturaTur
    {
        FaturaTaslak,
        GelenFatura,
        GelenArsiv,
        GelenIptaller,
        GidenFatura,
        GidenArsiv,
        GidenIptaller,
        İrsaliyeTaslak,
        GelenIrsaliye,
        GelenIrsaliyeArsiv,
        GidenIrsaliye,
        GidenIrsaliyeArsiv,
        GidenIrsaliyeIptaller,
        AdisyonTaslak,
        GidenAdisyon,
        GidenAdisyonIptaller
    }

    /// <summary>The e-document integrator; Edm (0) is the default when no parameter is loaded.</summary>
    public enum Entegrator
    {
        Edm,
        DigitalPlanet
    }

    /// <summary>Invoice counter type; Tumu means every type.</summary>
    public enum SayacTipi
    {
        Tumu,
        EFatura,
        EArsiv,
        Eİrsaliye,
        eAdisyon,
        KağıtFatura
    }

    /// <summary>Document content; member names are the file extensions (ContentResult.FileName).</summary>
    public enum ContentType
    {
        PDF,
        XML,
        HTML
    }
}
