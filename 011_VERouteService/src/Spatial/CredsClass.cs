/*
 * Static account and password fields, read as network credentials when requesting a service token.
 */
namespace Spatial
{
    public class CredsClass
    {
        public static readonly string account = "YOUR_ACCOUNT_ID";
        public static readonly string pw = "YOUR_PASSWORD";
        public CredsClass()
        { }
    }
}
