namespace VE_Route_Service
{
    using System;
    using System.ServiceModel;
    using System.Net;

    using VE_Route_Service.myRouteService;   // Route Service

    using Spatial;
    using System.ServiceModel.Configuration;

    class Program
    {
        static void Main(string[] args)
        {
            var proxyRouteRequest = new VE_Route_Service.myRouteService.RouteRequest();

            // We need to generate an authentication token
            proxyRouteRequest.Credentials = new myRouteService.Credentials();
            //this is the token we get using the CommonService
            string myVETOKEN = GetToken();
            // The token must be set before CalculateRoute, because the request is sent with
            // whatever Credentials hold at that moment.
            proxyRouteRequest.Credentials.Token = myVETOKEN;  // in token you pass the authentication token

            // Create a WayPoints array. You need at least two waypints to get a route. The first WayPoint should contain the startaddress and last WayPoint should contain the endaddress. There can be some intermediate waypoints as well - as shown below
            proxyRouteRequest.Waypoints = new myRouteService.Waypoint[3];
            proxyRouteRequest.Waypoints[0] = new myRouteService.Waypoint(); // Start
            proxyRouteRequest.Waypoints[0].Description = "Start";
            proxyRouteRequest.Waypoints[0].Location = new Location();
            proxyRouteRequest.Waypoints[0].Location.Latitude = 40;
            proxyRouteRequest.Waypoints[0].Location.Longitude = -120;
            proxyRouteRequest.Waypoints[1] = new myRouteService.Waypoint();  // Intermediate Stop
            proxyRouteRequest.Waypoints[1].Description = "Starbucks";
            proxyRouteRequest.Waypoints[1].Location = new Location();
            proxyRouteRequest.Waypoints[1].Location.Latitude = 40.5;
            proxyRouteRequest.Waypoints[1].Location.Longitude = -120.5;
            proxyRouteRequest.Waypoints[2] = new myRouteService.Waypoint();
            proxyRouteRequest.Waypoints[2].Description = "End";
            proxyRouteRequest.Waypoints[2].Location = new Location();
            proxyRouteRequest.Waypoints[2].Location.Latitude = 41;
            proxyRouteRequest.Waypoints[2].Location.Longitude = -121;

            //RouteOptions are some settings that can be used to configure the Route Service behavior
            proxyRouteRequest.Options = new RouteOptions();
            proxyRouteRequest.Options.Mode = TravelMode.Driving;
            // MinimizeDistance chooses the shortest route, not the fastest, so times may be longer
            // than a time-optimized route.
            proxyRouteRequest.Options.Optimization = RouteOptimization.MinimizeDistance;
            proxyRouteRequest.Options.TrafficUsage = TrafficUsage.None;

            var proxyRouteService = new VE_Route_Service.myRouteService.RouteServiceClient();

            //Get the response
            RouteResponse proxyRouteResponse;
            try
            {
                proxyRouteResponse = proxyRouteService.CalculateRoute(proxyRouteRequest);
                proxyRouteService.Close();
            }
            catch
            {
                proxyRouteService.Abort();
                throw;
            }


            //Write step by step directions - see below
            string output = "";
            // Legs and Result are read without a null check, so a response that carries no result
            // throws a NullReferenceException here.
            for (int legIterator = 0; legIterator < proxyRouteResponse.Result.Legs.Length; legIterator++)
            {
                //The route is divided into legs - ie one leg from Start to first intermediatestop and second leg from intermediatestop to end
                RouteLeg routeLeg = proxyRouteResponse.Result.Legs[legIterator];
                // With three waypoints the service should return two legs; each leg's itinerary
                // items are appended in order into one line of output.
                for (int itineraryItemIterator = 0; itineraryItemIterator < routeLeg.Itinerary.Length; itineraryItemIterator++)
                {
                    //Every leg is further divided into itemitems . one for each driving directive. 
                    output = output + " " + routeLeg.Itinerary[itineraryItemIterator].Text
                        + " (" + Math.Round(routeLeg.Itinerary[itineraryItemIterator].Summary.Distance, 2) + " miles, "
            + routeLeg.Itinerary[itineraryItemIterator].Summary.TimeInSeconds / 60 + "mins)";
                }
            }

            Console.WriteLine(output);
        }
        private static string GetToken()
        {
            //Using the CommonService to get authentication token
            var proxyClient = new StagingVEToken.CommonService();
            // The CommonService call authenticates with the account and password from CredsClass.
            proxyClient.Credentials = new NetworkCredential(CredsClass.account, CredsClass.pw);

            var tokenReq = new StagingVEToken.TokenSpecification();
            tokenReq.ClientIPAddress = mGetIPAddress();
            // The token expires after 60 minutes, so a run that outlasts it needs a fresh call to
            // GetToken.
            tokenReq.TokenValidityDurationMinutes = 60;
            string myVEToken = "";
            try
            {
                myVEToken = proxyClient.GetClientToken(tokenReq);
            }
            catch (Exception e)
            {
                // The failure is printed and passed on, so Main never calls the route service
                // without a token.
                Console.WriteLine("An exception occurred: " + e.Message);
                throw;
            }
            return myVEToken;
        }
        //------------------------------------------------------------------------
        // mGetIPAddress()
        // Returns IP Address as string. Can have problems if more than one NIC 
        // is bound in PC
        //------------------------------------------------------------------------
        public static string mGetIPAddress()
        {
            string hostname = Dns.GetHostName();
            string address = "";
            IPHostEntry ipHostEntry = Dns.GetHostEntry(hostname);
            foreach (IPAddress ipAddress in ipHostEntry.AddressList)
            {
                // Each pass overwrites the previous value, so only the last entry in AddressList
                // is sent, which may be an IPv6 or non-routable address on multi-homed hosts. An
                // empty list returns "".
                address = ipAddress.ToString();
            }
            return address;

        }
    }
}
