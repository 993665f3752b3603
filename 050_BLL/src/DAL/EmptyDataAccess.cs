/*
 * Declares a public class in the DAL namespace that has no members.
 */
using System.Runtime.Remoting.Messaging;
namespace DAL
{
    public class EmptyDataAccess
    {
    }
}
