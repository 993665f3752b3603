/*
 * Declares SIInstHelper, an internal class that holds no members.
 */
using System.Net.Sockets;
using System.Windows.Forms;
using Ionic.Zip;
using EVMETOR.Core;

namespace EVMETOR.SR9.Setup
{
    class SIInstHelper
    {
        
    }
}
