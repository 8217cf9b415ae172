namespace VE_Route_Service.MapPointServices {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RenderServiceSoapClient : System.ServiceModel.ClientBase<RenderServiceSoap>, RenderServiceSoap {
        
        public RenderServiceSoapClient() {
        }
        
        public RenderServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RenderServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RenderServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public RenderServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.GetMapResponse VE_Route_Service.MapPointServices.RenderServiceSoap.GetMap(VE_Route_Service.MapPointServices.GetMapRequest request) {
            return base.Channel.GetMap(request);
        }
        
        public VE_Route_Service.MapPointServices.MapImage[] GetMap(VE_Route_Service.MapPointServices.CustomerInfoRenderHeader CustomerInfoRenderHeader, VE_Route_Service.MapPointServices.UserInfoRenderHeader UserInfoRenderHeader, VE_Route_Service.MapPointServices.MapSpecification specification) {
            VE_Route_Service.MapPointServices.GetMapRequest inValue = new VE_Route_Service.MapPointServices.GetMapRequest();
            inValue.CustomerInfoRenderHeader = CustomerInfoRenderHeader;
            inValue.UserInfoRenderHeader = UserInfoRenderHeader;
            inValue.specification = specification;
            VE_Route_Service.MapPointServices.GetMapResponse retVal = ((VE_Route_Service.MapPointServices.RenderServiceSoap)(this)).GetMap(inValue);
            return retVal.GetMapResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.ConvertToPointResponse VE_Route_Service.MapPointServices.RenderServiceSoap.ConvertToPoint(VE_Route_Service.MapPointServices.ConvertToPointRequest request) {
            return base.Channel.ConvertToPoint(request);
        }
        
        public VE_Route_Service.MapPointServices.PixelCoord[] ConvertToPoint(VE_Route_Service.MapPointServices.CustomerInfoRenderHeader CustomerInfoRenderHeader, VE_Route_Service.MapPointServices.UserInfoRenderHeader UserInfoRenderHeader, VE_Route_Service.MapPointServices.LatLong[] latLong, VE_Route_Service.MapPointServices.MapView view, int width, int height) {
            VE_Route_Service.MapPointServices.ConvertToPointRequest inValue = new VE_Route_Service.MapPointServices.ConvertToPointRequest();
            inValue.CustomerInfoRenderHeader = CustomerInfoRenderHeader;
            inValue.UserInfoRenderHeader = UserInfoRenderHeader;
            inValue.latLong = latLong;
            inValue.view = view;
            inValue.width = width;
            inValue.height = height;
            VE_Route_Service.MapPointServices.ConvertToPointResponse retVal = ((VE_Route_Service.MapPointServices.RenderServiceSoap)(this)).ConvertToPoint(inValue);
            return retVal.ConvertToPointResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.ConvertToLatLongResponse VE_Route_Service.MapPointServices.RenderServiceSoap.ConvertToLatLong(VE_Route_Service.MapPointServices.ConvertToLatLongRequest request) {
            return base.Channel.ConvertToLatLong(request);
        }
        
        public VE_Route_Service.MapPointServices.LatLong[] ConvertToLatLong(VE_Route_Service.MapPointServices.CustomerInfoRenderHeader CustomerInfoRenderHeader, VE_Route_Service.MapPointServices.UserInfoRenderHeader UserInfoRenderHeader, VE_Route_Service.MapPointServices.PixelCoord[] pixels, VE_Route_Service.MapPointServices.MapView view, int width, int height) {
            VE_Route_Service.MapPointServices.ConvertToLatLongRequest inValue = new VE_Route_Service.MapPointServices.ConvertToLatLongRequest();
            inValue.CustomerInfoRenderHeader = CustomerInfoRenderHeader;
            inValue.UserInfoRenderHeader = UserInfoRenderHeader;
            inValue.pixels = pixels;
            inValue.view = view;
            inValue.width = width;
            inValue.height = height;
            VE_Route_Service.MapPointServices.ConvertToLatLongResponse retVal = ((VE_Route_Service.MapPointServices.RenderServiceSoap)(this)).ConvertToLatLong(inValue);
            return retVal.ConvertToLatLongResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.GetBestMapViewResponse VE_Route_Service.MapPointServices.RenderServiceSoap.GetBestMapView(VE_Route_Service.MapPointServices.GetBestMapViewRequest request) {
            return base.Channel.GetBestMapView(request);
        }
        
        public VE_Route_Service.MapPointServices.MapViewRepresentations GetBestMapView(VE_Route_Service.MapPointServices.CustomerInfoRenderHeader CustomerInfoRenderHeader, VE_Route_Service.MapPointServices.UserInfoRenderHeader UserInfoRenderHeader, VE_Route_Service.MapPointServices.Location[] locations, string dataSourceName) {
            VE_Route_Service.MapPointServices.GetBestMapViewRequest inValue = new VE_Route_Service.MapPointServices.GetBestMapViewRequest();
            inValue.CustomerInfoRenderHeader = CustomerInfoRenderHeader;
            inValue.UserInfoRenderHeader = UserInfoRenderHeader;
            inValue.locations = locations;
            inValue.dataSourceName = dataSourceName;
            VE_Route_Service.MapPointServices.GetBestMapViewResponse retVal = ((VE_Route_Service.MapPointServices.RenderServiceSoap)(this)).GetBestMapView(inValue);
            return retVal.GetBestMapViewResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VE_Route_Service.MapPointServices.GetLineDriveMapResponse VE_Route_Service.MapPointServices.RenderServiceSoap.GetLineDriveMap(VE_Route_Service.MapPointServices.GetLineDriveMapRequest request) {
            return base.Channel.GetLineDriveMap(request);
        }
        
        public VE_Route_Service.MapPointServices.LineDriveMapImage[] GetLineDriveMap(VE_Route_Service.MapPointServices.CustomerInfoRenderHeader CustomerInfoRenderHeader, VE_Route_Service.MapPointServices.UserInfoRenderHeader UserInfoRenderHeader, VE_Route_Service.MapPointServices.LineDriveMapSpecification specification) {
            VE_Route_Service.MapPointServices.GetLineDriveMapRequest inValue = new VE_Route_Service.MapPointServices.GetLineDriveMapRequest();
            inValue.CustomerInfoRenderHeader = CustomerInfoRenderHeader;
            inValue.UserInfoRenderHeader = UserInfoRenderHeader;
            inValue.specification = specification;
            VE_Route_Service.MapPointServices.GetLineDriveMapResponse retVal = ((VE_Route_Service.MapPointServices.RenderServiceSoap)(this)).GetLineDriveMap(inValue);
            return retVal.GetLineDriveMapResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://s.mappoint.net/mappoint-30/", ConfigurationName="MapPointServices.CommonServiceSoap")]
    public interface CommonServiceSoap {
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/GetVersionInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.GetVersionInfoResponse GetVersionInfo(VE_Route_Service.MapPointServices.GetVersionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/GetCountryRegionInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.GetCountryRegionInfoResponse GetCountryRegionInfo(VE_Route_Service.MapPointServices.GetCountryRegionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/GetEntityTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.GetEntityTypesResponse GetEntityTypes(VE_Route_Service.MapPointServices.GetEntityTypesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/GetDataSourceInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.GetDataSourceInfoResponse GetDataSourceInfo(VE_Route_Service.MapPointServices.GetDataSourceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/GetGreatCircleDistances", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.GetGreatCircleDistancesResponse GetGreatCircleDistances(VE_Route_Service.MapPointServices.GetGreatCircleDistancesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/GetClientToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.GetClientTokenResponse GetClientToken(VE_Route_Service.MapPointServices.GetClientTokenRequest request);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum DataSourceCapability {
        
        CanDrawMaps = 1,
        
        CanFindPlaces = 2,
        
        CanFindNearby = 4,
        
        CanRoute = 8,
        
        CanFindAddress = 16,
        
        HasIcons = 32,
        
        DataServiceQuery = 64,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum DirectionAction {
        
        Other = 0,
        
        Depart = 1,
        
        Arrive = 2,
        
        TurnLeft = 3,
        
        TurnRight = 4,
        
        BearLeft = 5,
        
        BearRight = 6,
        
        Merge = 7,
        
        Continue = 8,
        
        TurnBack = 9,
        
        TakeRoundabout = 10,
        
        ConstructionDelay = 11,
        
        ConstructionStop = 12,
        
        NameChange = 13,
        
        LeftLeft = 14,
        
        LeftRight = 15,
        
        RightLeft = 16,
        
        RightRight = 17,
        
        TakeRamp = 18,
        
        TakeRampLeft = 19,
        
        TakeRampRight = 20,
        
        KeepStraight = 21,
        
        KeepLeft = 22,
        
        KeepRight = 23,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum DirectionType {
        
        Driving = 0,
        
        Border = 1,
        
        StartOfDay = 2,
        
        EndOfDay = 3,
        
        Warning = 4,
        
        Waypoint = 5,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum DistanceUnit {
        
        Kilometer = 0,
        
        Mile = 1,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum FindResultMask {
        
        LatLongFlag = 1,
        
        EntityFlag = 2,
        
        AddressFlag = 4,
        
        BestMapViewFlag = 8,
        
        MatchDetailsFlag = 16,
        
        RooftopFlag = 32,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://s.mappoint.net/mappoint-30/", ConfigurationName="MapPointServices.FindServiceSoap")]
    public interface FindServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/Find", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.FindResponse Find(VE_Route_Service.MapPointServices.FindRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/FindAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.FindAddressResponse FindAddress(VE_Route_Service.MapPointServices.FindAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/ParseAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.ParseAddressResponse ParseAddress(VE_Route_Service.MapPointServices.ParseAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/GetLocationInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.GetLocationInfoResponse GetLocationInfo(VE_Route_Service.MapPointServices.GetLocationInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/FindNearby", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.FindNearbyResponse FindNearby(VE_Route_Service.MapPointServices.FindNearbyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/FindByProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.FindByPropertyResponse FindByProperty(VE_Route_Service.MapPointServices.FindByPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/FindByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.FindByIDResponse FindByID(VE_Route_Service.MapPointServices.FindByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/FindNearRoute", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.FindNearRouteResponse FindNearRoute(VE_Route_Service.MapPointServices.FindNearRouteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/FindPolygon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.FindPolygonResponse FindPolygon(VE_Route_Service.MapPointServices.FindPolygonRequest request);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum MapFontSize {
        
        Smallest = 0,
        
        Smaller = 1,
        
        Medium = 2,
        
        Larger = 3,
        
        Largest = 4,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum MapReturnType {
        
        ReturnImage = 0,
        
        ReturnUrl = 1,
        
        ReturnSecureUrl = 2,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum MapStyle {
        
        DefaultStyle = 0,
        
        Locator = 1,
        
        Terrain = 2,
        
        Road = 3,
        
        Political = 4,
        
        Small = 5,
        
        LocatorBW = 6,
        
        TerrainBW = 7,
        
        RoadBW = 8,
        
        PoliticalBW = 9,
        
        SmallBW = 10,
        
        Comprehensive = 11,
        
        PhysicalFeatures = 12,
        
        Tectonic = 13,
        
        EarthByDay = 14,
        
        EarthByNight = 15,
        
        Ecoregions = 16,
        
        Climate = 17,
        
        TemperatureJanuary = 18,
        
        TemperatureJuly = 19,
        
        PrecipitationJanuary = 20,
        
        PrecipitationJuly = 21,
        
        PrecipitationAnnual = 22,
        
        Languages = 23,
        
        Religions = 24,
        
        PopulationDensity = 25,
        
        Parks = 26,
        
        TimeZones = 27,
        
        Outline = 28,
        
        Phone = 29,
        
        PhoneBW = 30,
        
        Night = 31,
        
        Europe = 32,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum PaletteType {
        
        Color = 0,
        
        GrayScale = 1,
        
        Monochrome = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://s.mappoint.net/mappoint-30/", ConfigurationName="MapPointServices.RenderServiceSoap")]
    public interface RenderServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/GetMap", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.GetMapResponse GetMap(VE_Route_Service.MapPointServices.GetMapRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/ConvertToPoint", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.ConvertToPointResponse ConvertToPoint(VE_Route_Service.MapPointServices.ConvertToPointRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/ConvertToLatLong", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.ConvertToLatLongResponse ConvertToLatLong(VE_Route_Service.MapPointServices.ConvertToLatLongRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/GetBestMapView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.GetBestMapViewResponse GetBestMapView(VE_Route_Service.MapPointServices.GetBestMapViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/GetLineDriveMap", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.GetLineDriveMapResponse GetLineDriveMap(VE_Route_Service.MapPointServices.GetLineDriveMapRequest request);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum RouteHighlightColor {
        
        DefaultColor = 0,
        
        Green = 1,
        
        Yellow = 2,
        
        Cyan = 3,
        
        Red = 4,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum RouteResultMask {
        
        Itinerary = 1,
        
        CalculatedRouteRepresentation = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://s.mappoint.net/mappoint-30/", ConfigurationName="MapPointServices.RouteServiceSoap")]
    public interface RouteServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/CalculateSimpleRoute", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.CalculateSimpleRouteResponse CalculateSimpleRoute(VE_Route_Service.MapPointServices.CalculateSimpleRouteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://s.mappoint.net/mappoint-30/CalculateRoute", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.MapPointConstants))]
        [System.ServiceModel.ServiceKnownType(typeof(VE_Route_Service.MapPointServices.FindResult[]))]
        VE_Route_Service.MapPointServices.CalculateRouteResponse CalculateRoute(VE_Route_Service.MapPointServices.CalculateRouteRequest request);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum SearchOperatorFlag {
        
        And = 0,
        
        Or = 1,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum SegmentPreference {
        
        Quickest = 0,
        
        Shortest = 1,
        
        PreferredRoads = 2,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum SnapType {
        
        Normal = 0,
        
        City = 1,
        
        NearestRoad = 2,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum SortDirection {
        
        Ascending = 0,
        
        Descending = 1,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s.mappoint.net/mappoint-30/")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    public enum SpatialRelation {
        
        WithinArea = 0,
        
        TouchesArea = 1,
    }
}
