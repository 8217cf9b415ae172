namespace VE_Route_Service.MapPointServices {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    

    [MessageContract(WrapperName="FindPolygon", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class FindPolygonRequest {
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public CustomerInfoFindHeader CustomerInfoFindHeader;
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public UserInfoFindHeader UserInfoFindHeader;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]  
        public FindPolygonSpecification specification;
        
        public FindPolygonRequest() {
        }

        public FindPolygonRequest(CustomerInfoFindHeader CustomerInfoFindHeader, UserInfoFindHeader UserInfoFindHeader, FindPolygonSpecification specification) {
            this.CustomerInfoFindHeader = CustomerInfoFindHeader;
            this.UserInfoFindHeader = UserInfoFindHeader;
            this.specification = specification;
        }
    }
    
    [MessageContract(WrapperName="FindPolygonResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class FindPolygonResponse {
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public FindResults FindPolygonResult;
        
        public FindPolygonResponse() {
        }

        public FindPolygonResponse(FindResults FindPolygonResult) {
            this.FindPolygonResult = FindPolygonResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class FindServiceSoapClient : System.ServiceModel.ClientBase<FindServiceSoap>, FindServiceSoap {
        
        public FindServiceSoapClient() {
        }
        
        public FindServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FindServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FindServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FindServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindResponse FindServiceSoap.Find(FindRequest request) {
            return base.Channel.Find(request);
        }
        
        public FindResults Find(CustomerInfoFindHeader CustomerInfoFindHeader, UserInfoFindHeader UserInfoFindHeader, FindSpecification specification) {
            FindRequest inValue = new FindRequest();
            inValue.CustomerInfoFindHeader = CustomerInfoFindHeader;
            inValue.UserInfoFindHeader = UserInfoFindHeader;
            inValue.specification = specification;
            FindResponse retVal = ((FindServiceSoap)(this)).Find(inValue);
            return retVal.FindResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindAddressResponse FindServiceSoap.FindAddress(FindAddressRequest request) {
            return base.Channel.FindAddress(request);
        }
        
        public FindResults FindAddress(CustomerInfoFindHeader CustomerInfoFindHeader, UserInfoFindHeader UserInfoFindHeader, FindAddressSpecification specification) {
            FindAddressRequest inValue = new FindAddressRequest();
            inValue.CustomerInfoFindHeader = CustomerInfoFindHeader;
            inValue.UserInfoFindHeader = UserInfoFindHeader;
            inValue.specification = specification;
            FindAddressResponse retVal = ((FindServiceSoap)(this)).FindAddress(inValue);
            return retVal.FindAddressResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ParseAddressResponse FindServiceSoap.ParseAddress(ParseAddressRequest request) {
            return base.Channel.ParseAddress(request);
        }
        
        public Address ParseAddress(CustomerInfoFindHeader CustomerInfoFindHeader, UserInfoFindHeader UserInfoFindHeader, string inputAddress, string countryRegion) {
            ParseAddressRequest inValue = new ParseAddressRequest();
            inValue.CustomerInfoFindHeader = CustomerInfoFindHeader;
            inValue.UserInfoFindHeader = UserInfoFindHeader;
            inValue.inputAddress = inputAddress;
            inValue.countryRegion = countryRegion;
            ParseAddressResponse retVal = ((FindServiceSoap)(this)).ParseAddress(inValue);
            return retVal.ParseAddressResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLocationInfoResponse FindServiceSoap.GetLocationInfo(GetLocationInfoRequest request) {
            return base.Channel.GetLocationInfo(request);
        }
        
        public Location[] GetLocationInfo(CustomerInfoFindHeader CustomerInfoFindHeader, UserInfoFindHeader UserInfoFindHeader, LatLong location, string dataSourceName, GetInfoOptions options) {
            GetLocationInfoRequest inValue = new GetLocationInfoRequest();
            inValue.CustomerInfoFindHeader = CustomerInfoFindHeader;
            inValue.UserInfoFindHeader = UserInfoFindHeader;
            inValue.location = location;
            inValue.dataSourceName = dataSourceName;
            inValue.options = options;
            GetLocationInfoResponse retVal = ((FindServiceSoap)(this)).GetLocationInfo(inValue);
            return retVal.GetLocationInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindNearbyResponse FindServiceSoap.FindNearby(FindNearbyRequest request) {
            return base.Channel.FindNearby(request);
        }
        
        public FindResults FindNearby(CustomerInfoFindHeader CustomerInfoFindHeader, UserInfoFindHeader UserInfoFindHeader, FindNearbySpecification specification) {
            FindNearbyRequest inValue = new FindNearbyRequest();
            inValue.CustomerInfoFindHeader = CustomerInfoFindHeader;
            inValue.UserInfoFindHeader = UserInfoFindHeader;
            inValue.specification = specification;
            FindNearbyResponse retVal = ((FindServiceSoap)(this)).FindNearby(inValue);
            return retVal.FindNearbyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindByPropertyResponse FindServiceSoap.FindByProperty(FindByPropertyRequest request) {
            return base.Channel.FindByProperty(request);
        }
        
        public FindResults FindByProperty(CustomerInfoFindHeader CustomerInfoFindHeader, UserInfoFindHeader UserInfoFindHeader, FindByPropertySpecification specification) {
            FindByPropertyRequest inValue = new FindByPropertyRequest();
            inValue.CustomerInfoFindHeader = CustomerInfoFindHeader;
            inValue.UserInfoFindHeader = UserInfoFindHeader;
            inValue.specification = specification;
            FindByPropertyResponse retVal = ((FindServiceSoap)(this)).FindByProperty(inValue);
            return retVal.FindByPropertyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindByIDResponse FindServiceSoap.FindByID(FindByIDRequest request) {
            return base.Channel.FindByID(request);
        }
        
        public FindResults FindByID(CustomerInfoFindHeader CustomerInfoFindHeader, UserInfoFindHeader UserInfoFindHeader, FindByIDSpecification specification) {
            FindByIDRequest inValue = new FindByIDRequest();
            inValue.CustomerInfoFindHeader = CustomerInfoFindHeader;
            inValue.UserInfoFindHeader = UserInfoFindHeader;
            inValue.specification = specification;
            FindByIDResponse retVal = ((FindServiceSoap)(this)).FindByID(inValue);
            return retVal.FindByIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindNearRouteResponse FindServiceSoap.FindNearRoute(FindNearRouteRequest request) {
            return base.Channel.FindNearRoute(request);
        }
        
        public FindResults FindNearRoute(CustomerInfoFindHeader CustomerInfoFindHeader, UserInfoFindHeader UserInfoFindHeader, FindNearRouteSpecification specification) {
            FindNearRouteRequest inValue = new FindNearRouteRequest();
            inValue.CustomerInfoFindHeader = CustomerInfoFindHeader;
            inValue.UserInfoFindHeader = UserInfoFindHeader;
            inValue.specification = specification;
            FindNearRouteResponse retVal = ((FindServiceSoap)(this)).FindNearRoute(inValue);
            return retVal.FindNearRouteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindPolygonResponse FindServiceSoap.FindPolygon(FindPolygonRequest request) {
            return base.Channel.FindPolygon(request);
        }
        
        public FindResults FindPolygon(CustomerInfoFindHeader CustomerInfoFindHeader, UserInfoFindHeader UserInfoFindHeader, FindPolygonSpecification specification) {
            FindPolygonRequest inValue = new FindPolygonRequest();
            inValue.CustomerInfoFindHeader = CustomerInfoFindHeader;
            inValue.UserInfoFindHeader = UserInfoFindHeader;
            inValue.specification = specification;
            FindPolygonResponse retVal = ((FindServiceSoap)(this)).FindPolygon(inValue);
            return retVal.FindPolygonResult;
        }
    }
    
	[MessageContract(WrapperName="CalculateSimpleRoute", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CalculateSimpleRouteRequest {
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public CustomerInfoRouteHeader CustomerInfoRouteHeader;
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public UserInfoRouteHeader UserInfoRouteHeader;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]  
        public LatLong[] latLongs;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=1)]  
        public string dataSourceName;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=2)]  
        public SegmentPreference preference;
        
        public CalculateSimpleRouteRequest() {
        }

        public CalculateSimpleRouteRequest(CustomerInfoRouteHeader CustomerInfoRouteHeader, UserInfoRouteHeader UserInfoRouteHeader, LatLong[] latLongs, string dataSourceName, SegmentPreference preference) {
            this.CustomerInfoRouteHeader = CustomerInfoRouteHeader;
            this.UserInfoRouteHeader = UserInfoRouteHeader;
            this.latLongs = latLongs;
            this.dataSourceName = dataSourceName;
            this.preference = preference;
        }
    }
    
	[MessageContract(WrapperName="CalculateSimpleRouteResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CalculateSimpleRouteResponse {
        
		[MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public Route CalculateSimpleRouteResult;
        
        public CalculateSimpleRouteResponse() {
        }

        public CalculateSimpleRouteResponse(Route CalculateSimpleRouteResult) {
            this.CalculateSimpleRouteResult = CalculateSimpleRouteResult;
        }
    }
    
	[MessageContract(WrapperName="CalculateRoute", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CalculateRouteRequest {
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public CustomerInfoRouteHeader CustomerInfoRouteHeader;
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public UserInfoRouteHeader UserInfoRouteHeader;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]  
        public RouteSpecification specification;
        
        public CalculateRouteRequest() {
        }

        public CalculateRouteRequest(CustomerInfoRouteHeader CustomerInfoRouteHeader, UserInfoRouteHeader UserInfoRouteHeader, RouteSpecification specification) {
            this.CustomerInfoRouteHeader = CustomerInfoRouteHeader;
            this.UserInfoRouteHeader = UserInfoRouteHeader;
            this.specification = specification;
        }
    }
    
	[MessageContract(WrapperName="CalculateRouteResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CalculateRouteResponse {
        
		[MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public Route CalculateRouteResult;
        
        public CalculateRouteResponse() {
        }

        public CalculateRouteResponse(Route CalculateRouteResult) {
            this.CalculateRouteResult = CalculateRouteResult;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RouteServiceSoapClient : System.ServiceModel.ClientBase<RouteServiceSoap>, RouteServiceSoap {
        
        public RouteServiceSoapClient() {
        }
        
        public RouteServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RouteServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RouteServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RouteServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalculateSimpleRouteResponse RouteServiceSoap.CalculateSimpleRoute(CalculateSimpleRouteRequest request) {
            return base.Channel.CalculateSimpleRoute(request);
        }
        
        public Route CalculateSimpleRoute(CustomerInfoRouteHeader CustomerInfoRouteHeader, UserInfoRouteHeader UserInfoRouteHeader, LatLong[] latLongs, string dataSourceName, SegmentPreference preference) {
            CalculateSimpleRouteRequest inValue = new CalculateSimpleRouteRequest();
            inValue.CustomerInfoRouteHeader = CustomerInfoRouteHeader;
            inValue.UserInfoRouteHeader = UserInfoRouteHeader;
            inValue.latLongs = latLongs;
            inValue.dataSourceName = dataSourceName;
            inValue.preference = preference;
            CalculateSimpleRouteResponse retVal = ((RouteServiceSoap)(this)).CalculateSimpleRoute(inValue);
            return retVal.CalculateSimpleRouteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalculateRouteResponse RouteServiceSoap.CalculateRoute(CalculateRouteRequest request) {
            return base.Channel.CalculateRoute(request);
        }
        
        public Route CalculateRoute(CustomerInfoRouteHeader CustomerInfoRouteHeader, UserInfoRouteHeader UserInfoRouteHeader, RouteSpecification specification) {
            CalculateRouteRequest inValue = new CalculateRouteRequest();
            inValue.CustomerInfoRouteHeader = CustomerInfoRouteHeader;
            inValue.UserInfoRouteHeader = UserInfoRouteHeader;
            inValue.specification = specification;
            CalculateRouteResponse retVal = ((RouteServiceSoap)(this)).CalculateRoute(inValue);
            return retVal.CalculateRouteResult;
        }
    }
    
	[MessageContract(WrapperName="GetMap", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetMapRequest {
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public CustomerInfoRenderHeader CustomerInfoRenderHeader;
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public UserInfoRenderHeader UserInfoRenderHeader;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]  
        public MapSpecification specification;
        
        public GetMapRequest() {
        }

        public GetMapRequest(CustomerInfoRenderHeader CustomerInfoRenderHeader, UserInfoRenderHeader UserInfoRenderHeader, MapSpecification specification) {
            this.CustomerInfoRenderHeader = CustomerInfoRenderHeader;
            this.UserInfoRenderHeader = UserInfoRenderHeader;
            this.specification = specification;
        }
    }
    
	[MessageContract(WrapperName="GetMapResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetMapResponse {
        
		[MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public MapImage[] GetMapResult;
        
        public GetMapResponse() {
        }

        public GetMapResponse(MapImage[] GetMapResult) {
            this.GetMapResult = GetMapResult;
        }
    }
    
	[MessageContract(WrapperName="ConvertToPoint", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ConvertToPointRequest {
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public CustomerInfoRenderHeader CustomerInfoRenderHeader;
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public UserInfoRenderHeader UserInfoRenderHeader;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]  
        public LatLong[] latLong;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=1)]  
        public MapView view;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=2)]  
        public int width;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=3)]  
        public int height;
        
        public ConvertToPointRequest() {
        }

        public ConvertToPointRequest(CustomerInfoRenderHeader CustomerInfoRenderHeader, UserInfoRenderHeader UserInfoRenderHeader, LatLong[] latLong, MapView view, int width, int height) {
            this.CustomerInfoRenderHeader = CustomerInfoRenderHeader;
            this.UserInfoRenderHeader = UserInfoRenderHeader;
            this.latLong = latLong;
            this.view = view;
            this.width = width;
            this.height = height;
        }
    }
    
	[MessageContract(WrapperName="ConvertToPointResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ConvertToPointResponse {
        
		[MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public PixelCoord[] ConvertToPointResult;
        
        public ConvertToPointResponse() {
        }

        public ConvertToPointResponse(PixelCoord[] ConvertToPointResult) {
            this.ConvertToPointResult = ConvertToPointResult;
        }
    }
    
	[MessageContract(WrapperName="ConvertToLatLong", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ConvertToLatLongRequest {
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public CustomerInfoRenderHeader CustomerInfoRenderHeader;
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public UserInfoRenderHeader UserInfoRenderHeader;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]  
        public PixelCoord[] pixels;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=1)]  
        public MapView view;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=2)]  
        public int width;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=3)]  
        public int height;
        
        public ConvertToLatLongRequest() {
        }

        public ConvertToLatLongRequest(CustomerInfoRenderHeader CustomerInfoRenderHeader, UserInfoRenderHeader UserInfoRenderHeader, PixelCoord[] pixels, MapView view, int width, int height) {
            this.CustomerInfoRenderHeader = CustomerInfoRenderHeader;
            this.UserInfoRenderHeader = UserInfoRenderHeader;
            this.pixels = pixels;
            this.view = view;
            this.width = width;
            this.height = height;
        }
    }
    
	[MessageContract(WrapperName="ConvertToLatLongResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ConvertToLatLongResponse {
        
		[MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public LatLong[] ConvertToLatLongResult;
        
        public ConvertToLatLongResponse() {
        }

        public ConvertToLatLongResponse(LatLong[] ConvertToLatLongResult) {
            this.ConvertToLatLongResult = ConvertToLatLongResult;
        }
    }
    
	[MessageContract(WrapperName="GetBestMapView", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetBestMapViewRequest {
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public CustomerInfoRenderHeader CustomerInfoRenderHeader;
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public UserInfoRenderHeader UserInfoRenderHeader;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]  
        public Location[] locations;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=1)]  
        public string dataSourceName;
        
        public GetBestMapViewRequest() {
        }

        public GetBestMapViewRequest(CustomerInfoRenderHeader CustomerInfoRenderHeader, UserInfoRenderHeader UserInfoRenderHeader, Location[] locations, string dataSourceName) {
            this.CustomerInfoRenderHeader = CustomerInfoRenderHeader;
            this.UserInfoRenderHeader = UserInfoRenderHeader;
            this.locations = locations;
            this.dataSourceName = dataSourceName;
        }
    }
    
	[MessageContract(WrapperName="GetBestMapViewResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetBestMapViewResponse {
        
		[MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public MapViewRepresentations GetBestMapViewResult;
        
        public GetBestMapViewResponse() {
        }

        public GetBestMapViewResponse(MapViewRepresentations GetBestMapViewResult) {
            this.GetBestMapViewResult = GetBestMapViewResult;
        }
    }
    
	[MessageContract(WrapperName="GetLineDriveMap", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
	[DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetLineDriveMapRequest {
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public CustomerInfoRenderHeader CustomerInfoRenderHeader;
        
        [MessageHeader(Namespace="http://s.mappoint.net/mappoint-30/")]  
        public UserInfoRenderHeader UserInfoRenderHeader;
        
        [MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]  
        public LineDriveMapSpecification specification;
        
        public GetLineDriveMapRequest() {
        }

        public GetLineDriveMapRequest(CustomerInfoRenderHeader CustomerInfoRenderHeader, UserInfoRenderHeader UserInfoRenderHeader, LineDriveMapSpecification specification) {
            this.CustomerInfoRenderHeader = CustomerInfoRenderHeader;
            this.UserInfoRenderHeader = UserInfoRenderHeader;
            this.specification = specification;
        }
    }
    
	[MessageContract(WrapperName="GetLineDriveMapResponse", WrapperNamespace="http://s.mappoint.net/mappoint-30/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetLineDriveMapResponse {
        
		[MessageBodyMember(Namespace="http://s.mappoint.net/mappoint-30/", Order=0)]
        public LineDriveMapImage[] GetLineDriveMapResult;
        
        public GetLineDriveMapResponse() {
        }

        public GetLineDriveMapResponse(LineDriveMapImage[] GetLineDriveMapResult) {
            this.GetLineDriveMapResult = GetLineDriveMapResult;
        }
    }
}
