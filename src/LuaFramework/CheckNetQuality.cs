/*
 * Tells whether the network can be used: some network interface is up.
 */
using System.Net.NetworkInformation;

namespace LuaFramework {
    public class CheckNetQuality {
        public static bool CheckServeStatus() {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
