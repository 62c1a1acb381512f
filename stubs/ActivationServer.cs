// Stand-in for the vendor's activation server, which can't be had. It always refuses: every request
// gets the reply whose status token (StringTable id 5042) frmActivate reports as a refused
// activation. It never gives the success reply (5690) and never throws.
namespace ProductActivation
{
    internal static class ActivationServer
    {
        public static string Activate(string refId, string machineKey)
        {
            return StringTable.StringTable.GetString(5042);
        }
    }
}
