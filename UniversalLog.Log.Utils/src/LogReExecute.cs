/*
 * Declares LogReExecute, a class holding no state and only an empty parameterless constructor.
 */
using Global.Common.Model;
using System.Runtime.Serialization.Formatters.Binary;
using Ticket.Model;
using Ticket.Utils.IO;
using MapDraw.Core;
using Order.Model;
using PrjPlay.Model;

namespace UniversalLog.Log.Utils
{
    public class LogReExecute
    {
        public LogReExecute()
        { 
        }
    }
}
