namespace BrideBex.EAdisyonEDM
{
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EAdisyonEDM.IEAdisyonEDM")]
    public interface IEAdisyonEDM
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/Login", ReplyAction="http://tempuri.org/IEAdisyonEDM/LoginResponse")]
        AdisyonLoginResponse Login(AdisyonLoginRequest loginRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/Login", ReplyAction="http://tempuri.org/IEAdisyonEDM/LoginResponse")]
        System.Threading.Tasks.Task<AdisyonLoginResponse> LoginAsync(AdisyonLoginRequest loginRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/Logout", ReplyAction="http://tempuri.org/IEAdisyonEDM/LogoutResponse")]
        AdisyonLogoutResponse Logout(AdisyonLogoutRequest logoutRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/Logout", ReplyAction="http://tempuri.org/IEAdisyonEDM/LogoutResponse")]
        System.Threading.Tasks.Task<AdisyonLogoutResponse> LogoutAsync(AdisyonLogoutRequest logoutRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/SendAdisyon", ReplyAction="http://tempuri.org/IEAdisyonEDM/SendAdisyonResponse")]
        AdisyonSendResponse[] SendAdisyon(AdisyonSendRequest sendRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/SendAdisyon", ReplyAction="http://tempuri.org/IEAdisyonEDM/SendAdisyonResponse")]
        System.Threading.Tasks.Task<AdisyonSendResponse[]> SendAdisyonAsync(AdisyonSendRequest sendRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/LoadAdisyon", ReplyAction="http://tempuri.org/IEAdisyonEDM/LoadAdisyonResponse")]
        AdisyonSendResponse[] LoadAdisyon(AdisyonSendRequest sendRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/LoadAdisyon", ReplyAction="http://tempuri.org/IEAdisyonEDM/LoadAdisyonResponse")]
        System.Threading.Tasks.Task<AdisyonSendResponse[]> LoadAdisyonAsync(AdisyonSendRequest sendRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/CancelAdisyon", ReplyAction="http://tempuri.org/IEAdisyonEDM/CancelAdisyonResponse")]
        AdisyonCancelResponse CancelAdisyon(AdisyonCancelRequest AdisyonCancelRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/CancelAdisyon", ReplyAction="http://tempuri.org/IEAdisyonEDM/CancelAdisyonResponse")]
        System.Threading.Tasks.Task<AdisyonCancelResponse> CancelAdisyonAsync(AdisyonCancelRequest AdisyonCancelRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/GetAdisyon", ReplyAction="http://tempuri.org/IEAdisyonEDM/GetAdisyonResponse")]
        AdisyonGetResponse[] GetAdisyon(AdisyonGetRequest AdisyonGetRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEAdisyonEDM/GetAdisyon", ReplyAction="http://tempuri.org/IEAdisyonEDM/GetAdisyonResponse")]
        System.Threading.Tasks.Task<AdisyonGetResponse[]> GetAdisyonAsync(AdisyonGetRequest AdisyonGetRequest);
    }

    #pragma warning restore 1591
}
