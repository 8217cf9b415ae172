#pragma warning disable 1591

namespace VE_Route_Service.myRouteService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MajorRoutesResponse", Namespace="http://dev.virtualearth.net/webservices/v1/route")]
    public class MajorRoutesResponse : ResponseBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RouteResult[] RoutesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Waypoint[] StartingPointsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RouteResult[] Routes {
            get {
                return this.RoutesField;
            }
            set {
                if ((object.ReferenceEquals(this.RoutesField, value) != true)) {
                    this.RoutesField = value;
                    this.RaisePropertyChanged("Routes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Waypoint[] StartingPoints {
            get {
                return this.StartingPointsField;
            }
            set {
                if ((object.ReferenceEquals(this.StartingPointsField, value) != true)) {
                    this.StartingPointsField = value;
                    this.RaisePropertyChanged("StartingPoints");
                }
            }
        }
    }
}

#pragma warning restore 1591
