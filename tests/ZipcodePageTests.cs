/*
 * Posts the zipcode page as a browser would: a GET for the form, its hidden fields sent back
 * decoded, then TextBox1 and Button1 set in a POST. One test checks the SVG polygon drawn for a
 * known zipcode, the other the HTML-encoded message for an unknown one.
 */
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

public class ZipcodePageTests
{
    const string Page = "http://127.0.0.1:8080/Default.aspx";

    /// <summary>Opens the page, types the zipcode and clicks the button, as a browser does.</summary>
    static string Submit(string zipcode)
    {
        using (WebClient client = new WebClient())
        {
            string form = client.DownloadString(Page);
            NameValueCollection fields = new NameValueCollection();
            // The pattern expects the attributes in the order type, name, id, value; a hidden
            // field written otherwise is not sent back.
            foreach (Match m in Regex.Matches(form, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]+\" value=\"([^\"]*)\""))
                fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            fields["TextBox1"] = zipcode;
            // The button's name and value must be posted for the page to treat the request as its
            // click.
            fields["Button1"] = "Show zipcode";
            return Encoding.UTF8.GetString(client.UploadValues(Page, fields));
        }
    }

    [Fact]
    public void AZipcodeInCensusIsDrawnWithItsRingCount()
    {
        string page = Submit("20001");
        Assert.Matches("<polygon points=\"[^\"]+\"[^>]*><title>20001,Number of Rings = 2</title></polygon>", page);
        Assert.Contains("<span id=\"Label1\"></span>", page);
    }

    [Fact]
    public void AnUnknownZipcodeIsReportedEncoded()
    {
        // The ampersand checks that the typed text is HTML-encoded in the label, showing as
        // a&amp;b.
        string page = Submit("a&b");
        Assert.Contains("<span id=\"Label1\">Zipcode a&amp;b not found</span>", page);
        Assert.DoesNotContain("<polygon", page);
    }
}
