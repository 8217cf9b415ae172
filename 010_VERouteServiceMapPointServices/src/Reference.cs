namespace VE_Route_Service.MapPointServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCountryRegionInfoResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCountryRegionInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.CountryRegionInfo[] GetCountryRegionInfoResult;
        
        public GetCountryRegionInfoResponse() {
        }
        
        public GetCountryRegionInfoResponse(VE_Route_Service.MapPointServices.CountryRegionInfo[] GetCountryRegionInfoResult) {
            this.GetCountryRegionInfoResult = GetCountryRegionInfoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEntityTypes", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEntityTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public string dataSourceName;
        
        public GetEntityTypesRequest() {
        }
        
        public GetEntityTypesRequest(VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader, VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader, string dataSourceName) {
            this.CustomerInfoHeader = CustomerInfoHeader;
            this.UserInfoHeader = UserInfoHeader;
            this.dataSourceName = dataSourceName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEntityTypesResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEntityTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.EntityType[] GetEntityTypesResult;
        
        public GetEntityTypesResponse() {
        }
        
        public GetEntityTypesResponse(VE_Route_Service.MapPointServices.EntityType[] GetEntityTypesResult) {
            this.GetEntityTypesResult = GetEntityTypesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSourceInfo", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDataSourceInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public string[] dataSourceNames;
        
        public GetDataSourceInfoRequest() {
        }
        
        public GetDataSourceInfoRequest(VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader, VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader, string[] dataSourceNames) {
            this.CustomerInfoHeader = CustomerInfoHeader;
            this.UserInfoHeader = UserInfoHeader;
            this.dataSourceNames = dataSourceNames;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataSourceInfoResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDataSourceInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.DataSource[] GetDataSourceInfoResult;
        
        public GetDataSourceInfoResponse() {
        }
        
        public GetDataSourceInfoResponse(VE_Route_Service.MapPointServices.DataSource[] GetDataSourceInfoResult) {
            this.GetDataSourceInfoResult = GetDataSourceInfoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGreatCircleDistances", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetGreatCircleDistancesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.LatLong[] latLongs;
        
        public GetGreatCircleDistancesRequest() {
        }
        
        public GetGreatCircleDistancesRequest(VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader, VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader, VE_Route_Service.MapPointServices.LatLong[] latLongs) {
            this.CustomerInfoHeader = CustomerInfoHeader;
            this.UserInfoHeader = UserInfoHeader;
            this.latLongs = latLongs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGreatCircleDistancesResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetGreatCircleDistancesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public double[] GetGreatCircleDistancesResult;
        
        public GetGreatCircleDistancesResponse() {
        }
        
        public GetGreatCircleDistancesResponse(double[] GetGreatCircleDistancesResult) {
            this.GetGreatCircleDistancesResult = GetGreatCircleDistancesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientToken", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetClientTokenRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.TokenSpecification specification;
        
        public GetClientTokenRequest() {
        }
        
        public GetClientTokenRequest(VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader, VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader, VE_Route_Service.MapPointServices.TokenSpecification specification) {
            this.CustomerInfoHeader = CustomerInfoHeader;
            this.UserInfoHeader = UserInfoHeader;
            this.specification = specification;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientTokenResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetClientTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public string GetClientTokenResult;
        
        public GetClientTokenResponse() {
        }
        
        public GetClientTokenResponse(string GetClientTokenResult) {
            this.GetClientTokenResult = GetClientTokenResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CommonServiceSoapClient : System.ServiceModel.ClientBase<VE_Route_Service.MapPointServices.CommonServiceSoap>, VE_Route_Service.MapPointServices.CommonServiceSoap {
        
        public CommonServiceSoapClient() {
        }
        
        public CommonServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CommonServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommonServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommonServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.GetVersionInfoResponse VE_Route_Service.MapPointServices.CommonServiceSoap.GetVersionInfo(VE_Route_Service.MapPointServices.GetVersionInfoRequest request) {
            return base.Channel.GetVersionInfo(request);
        }
        
        public VE_Route_Service.MapPointServices.VersionInfo[] GetVersionInfo(VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader, VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader) {
            VE_Route_Service.MapPointServices.GetVersionInfoRequest inValue = new VE_Route_Service.MapPointServices.GetVersionInfoRequest();
            inValue.CustomerInfoHeader = CustomerInfoHeader;
            inValue.UserInfoHeader = UserInfoHeader;
            VE_Route_Service.MapPointServices.GetVersionInfoResponse retVal = ((VE_Route_Service.MapPointServices.CommonServiceSoap)(this)).GetVersionInfo(inValue);
            return retVal.GetVersionInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.GetCountryRegionInfoResponse VE_Route_Service.MapPointServices.CommonServiceSoap.GetCountryRegionInfo(VE_Route_Service.MapPointServices.GetCountryRegionInfoRequest request) {
            return base.Channel.GetCountryRegionInfo(request);
        }
        
        public VE_Route_Service.MapPointServices.CountryRegionInfo[] GetCountryRegionInfo(VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader, VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader, int[] entityIDs) {
            VE_Route_Service.MapPointServices.GetCountryRegionInfoRequest inValue = new VE_Route_Service.MapPointServices.GetCountryRegionInfoRequest();
            inValue.CustomerInfoHeader = CustomerInfoHeader;
            inValue.UserInfoHeader = UserInfoHeader;
            inValue.entityIDs = entityIDs;
            VE_Route_Service.MapPointServices.GetCountryRegionInfoResponse retVal = ((VE_Route_Service.MapPointServices.CommonServiceSoap)(this)).GetCountryRegionInfo(inValue);
            return retVal.GetCountryRegionInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.GetEntityTypesResponse VE_Route_Service.MapPointServices.CommonServiceSoap.GetEntityTypes(VE_Route_Service.MapPointServices.GetEntityTypesRequest request) {
            return base.Channel.GetEntityTypes(request);
        }
        
        public VE_Route_Service.MapPointServices.EntityType[] GetEntityTypes(VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader, VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader, string dataSourceName) {
            VE_Route_Service.MapPointServices.GetEntityTypesRequest inValue = new VE_Route_Service.MapPointServices.GetEntityTypesRequest();
            inValue.CustomerInfoHeader = CustomerInfoHeader;
            inValue.UserInfoHeader = UserInfoHeader;
            inValue.dataSourceName = dataSourceName;
            VE_Route_Service.MapPointServices.GetEntityTypesResponse retVal = ((VE_Route_Service.MapPointServices.CommonServiceSoap)(this)).GetEntityTypes(inValue);
            return retVal.GetEntityTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.GetDataSourceInfoResponse VE_Route_Service.MapPointServices.CommonServiceSoap.GetDataSourceInfo(VE_Route_Service.MapPointServices.GetDataSourceInfoRequest request) {
            return base.Channel.GetDataSourceInfo(request);
        }
        
        public VE_Route_Service.MapPointServices.DataSource[] GetDataSourceInfo(VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader, VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader, string[] dataSourceNames) {
            VE_Route_Service.MapPointServices.GetDataSourceInfoRequest inValue = new VE_Route_Service.MapPointServices.GetDataSourceInfoRequest();
            inValue.CustomerInfoHeader = CustomerInfoHeader;
            inValue.UserInfoHeader = UserInfoHeader;
            inValue.dataSourceNames = dataSourceNames;
            VE_Route_Service.MapPointServices.GetDataSourceInfoResponse retVal = ((VE_Route_Service.MapPointServices.CommonServiceSoap)(this)).GetDataSourceInfo(inValue);
            return retVal.GetDataSourceInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.GetGreatCircleDistancesResponse VE_Route_Service.MapPointServices.CommonServiceSoap.GetGreatCircleDistances(VE_Route_Service.MapPointServices.GetGreatCircleDistancesRequest request) {
            return base.Channel.GetGreatCircleDistances(request);
        }
        
        public double[] GetGreatCircleDistances(VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader, VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader, VE_Route_Service.MapPointServices.LatLong[] latLongs) {
            VE_Route_Service.MapPointServices.GetGreatCircleDistancesRequest inValue = new VE_Route_Service.MapPointServices.GetGreatCircleDistancesRequest();
            inValue.CustomerInfoHeader = CustomerInfoHeader;
            inValue.UserInfoHeader = UserInfoHeader;
            inValue.latLongs = latLongs;
            VE_Route_Service.MapPointServices.GetGreatCircleDistancesResponse retVal = ((VE_Route_Service.MapPointServices.CommonServiceSoap)(this)).GetGreatCircleDistances(inValue);
            return retVal.GetGreatCircleDistancesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.GetClientTokenResponse VE_Route_Service.MapPointServices.CommonServiceSoap.GetClientToken(VE_Route_Service.MapPointServices.GetClientTokenRequest request) {
            return base.Channel.GetClientToken(request);
        }
        
        public string GetClientToken(VE_Route_Service.MapPointServices.CustomerInfoHeader CustomerInfoHeader, VE_Route_Service.MapPointServices.UserInfoHeader UserInfoHeader, VE_Route_Service.MapPointServices.TokenSpecification specification) {
            VE_Route_Service.MapPointServices.GetClientTokenRequest inValue = new VE_Route_Service.MapPointServices.GetClientTokenRequest();
            inValue.CustomerInfoHeader = CustomerInfoHeader;
            inValue.UserInfoHeader = UserInfoHeader;
            inValue.specification = specification;
            VE_Route_Service.MapPointServices.GetClientTokenResponse retVal = ((VE_Route_Service.MapPointServices.CommonServiceSoap)(this)).GetClientToken(inValue);
            return retVal.GetClientTokenResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Find", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindSpecification specification;
        
        public FindRequest() {
        }
        
        public FindRequest(VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader, VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader, VE_Route_Service.MapPointServices.FindSpecification specification) {
            this.CustomerInfoFindHeader = CustomerInfoFindHeader;
            this.UserInfoFindHeader = UserInfoFindHeader;
            this.specification = specification;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindResults FindResult;
        
        public FindResponse() {
        }
        
        public FindResponse(VE_Route_Service.MapPointServices.FindResults FindResult) {
            this.FindResult = FindResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindAddress", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindAddressRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindAddressSpecification specification;
        
        public FindAddressRequest() {
        }
        
        public FindAddressRequest(VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader, VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader, VE_Route_Service.MapPointServices.FindAddressSpecification specification) {
            this.CustomerInfoFindHeader = CustomerInfoFindHeader;
            this.UserInfoFindHeader = UserInfoFindHeader;
            this.specification = specification;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindAddressResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindAddressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindResults FindAddressResult;
        
        public FindAddressResponse() {
        }
        
        public FindAddressResponse(VE_Route_Service.MapPointServices.FindResults FindAddressResult) {
            this.FindAddressResult = FindAddressResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ParseAddress", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ParseAddressRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public string inputAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=1)]
        public string countryRegion;
        
        public ParseAddressRequest() {
        }
        
        public ParseAddressRequest(VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader, VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader, string inputAddress, string countryRegion) {
            this.CustomerInfoFindHeader = CustomerInfoFindHeader;
            this.UserInfoFindHeader = UserInfoFindHeader;
            this.inputAddress = inputAddress;
            this.countryRegion = countryRegion;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ParseAddressResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ParseAddressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.Address ParseAddressResult;
        
        public ParseAddressResponse() {
        }
        
        public ParseAddressResponse(VE_Route_Service.MapPointServices.Address ParseAddressResult) {
            this.ParseAddressResult = ParseAddressResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocationInfo", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLocationInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.LatLong location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=1)]
        public string dataSourceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=2)]
        public VE_Route_Service.MapPointServices.GetInfoOptions options;
        
        public GetLocationInfoRequest() {
        }
        
        public GetLocationInfoRequest(VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader, VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader, VE_Route_Service.MapPointServices.LatLong location, string dataSourceName, VE_Route_Service.MapPointServices.GetInfoOptions options) {
            this.CustomerInfoFindHeader = CustomerInfoFindHeader;
            this.UserInfoFindHeader = UserInfoFindHeader;
            this.location = location;
            this.dataSourceName = dataSourceName;
            this.options = options;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocationInfoResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLocationInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.Location[] GetLocationInfoResult;
        
        public GetLocationInfoResponse() {
        }
        
        public GetLocationInfoResponse(VE_Route_Service.MapPointServices.Location[] GetLocationInfoResult) {
            this.GetLocationInfoResult = GetLocationInfoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindNearby", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindNearbyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindNearbySpecification specification;
        
        public FindNearbyRequest() {
        }
        
        public FindNearbyRequest(VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader, VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader, VE_Route_Service.MapPointServices.FindNearbySpecification specification) {
            this.CustomerInfoFindHeader = CustomerInfoFindHeader;
            this.UserInfoFindHeader = UserInfoFindHeader;
            this.specification = specification;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindNearbyResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindNearbyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindResults FindNearbyResult;
        
        public FindNearbyResponse() {
        }
        
        public FindNearbyResponse(VE_Route_Service.MapPointServices.FindResults FindNearbyResult) {
            this.FindNearbyResult = FindNearbyResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindByProperty", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindByPropertyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindByPropertySpecification specification;
        
        public FindByPropertyRequest() {
        }
        
        public FindByPropertyRequest(VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader, VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader, VE_Route_Service.MapPointServices.FindByPropertySpecification specification) {
            this.CustomerInfoFindHeader = CustomerInfoFindHeader;
            this.UserInfoFindHeader = UserInfoFindHeader;
            this.specification = specification;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindByPropertyResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindByPropertyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindResults FindByPropertyResult;
        
        public FindByPropertyResponse() {
        }
        
        public FindByPropertyResponse(VE_Route_Service.MapPointServices.FindResults FindByPropertyResult) {
            this.FindByPropertyResult = FindByPropertyResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindByID", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindByIDRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindByIDSpecification specification;
        
        public FindByIDRequest() {
        }
        
        public FindByIDRequest(VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader, VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader, VE_Route_Service.MapPointServices.FindByIDSpecification specification) {
            this.CustomerInfoFindHeader = CustomerInfoFindHeader;
            this.UserInfoFindHeader = UserInfoFindHeader;
            this.specification = specification;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindByIDResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindByIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindResults FindByIDResult;
        
        public FindByIDResponse() {
        }
        
        public FindByIDResponse(VE_Route_Service.MapPointServices.FindResults FindByIDResult) {
            this.FindByIDResult = FindByIDResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindNearRoute", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindNearRouteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
        public VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindNearRouteSpecification specification;
        
        public FindNearRouteRequest() {
        }
        
        public FindNearRouteRequest(VE_Route_Service.MapPointServices.CustomerInfoFindHeader CustomerInfoFindHeader, VE_Route_Service.MapPointServices.UserInfoFindHeader UserInfoFindHeader, VE_Route_Service.MapPointServices.FindNearRouteSpecification specification) {
            this.CustomerInfoFindHeader = CustomerInfoFindHeader;
            this.UserInfoFindHeader = UserInfoFindHeader;
            this.specification = specification;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindNearRouteResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FindNearRouteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public VE_Route_Service.MapPointServices.FindResults FindNearRouteResult;
        
        public FindNearRouteResponse() {
        }
        
        public FindNearRouteResponse(VE_Route_Service.MapPointServices.FindResults FindNearRouteResult) {
            this.FindNearRouteResult = FindNearRouteResult;
        }
    }
}
