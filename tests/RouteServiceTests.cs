/*
 * Runs the built VE_Route_Service under mono against the local route service and compares the
 * route it prints for its three waypoints.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class RouteServiceTests
{
    [Fact]
    public void PrintsTwoLegsWhoseMilesMatchTheWaypoints()
    {
        ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(Programs.Root(), "011_VERouteService/bin/Debug/net48/VE_Route_Service.exe"))
        { UseShellExecute = false, RedirectStandardOutput = true };
        string output;
        using (Process p = Process.Start(start))
        {
            output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
        }
        // Great-circle distances of (40, -120) to (40.5, -120.5) and on to (41, -121), at 50 mph.
        Assert.Equal(" Depart Start (43.46 miles, 52mins) Arrive at Starbucks (0 miles, 0mins)"
            + " Depart Starbucks (43.34 miles, 52mins) Arrive at End (0 miles, 0mins)", output.TrimEnd('\n'));
    }
}
