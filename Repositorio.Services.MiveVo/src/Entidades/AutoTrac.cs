using System;
using System.Collections.Generic;

namespace Repositorio.Entidades.MiveVo.AutoTrac
{
    /// <summary>
    /// Replies of the ATIC API, read with JavaScriptSerializer; each list reply carries its items
    /// in Data. Positions and messages are asked per vehicle, so they do not name it.
    /// </summary>
    public class retPositions
    {
        public List<position> Data { get; set; }
    }

    /// <summary>
    /// One position; Ignition is 1 when the ignition is on.
    /// </summary>
    public class position
    {
        public DateTime PositionTime { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string Landmark { get; set; }
        public int Speed { get; set; }
        public int Ignition { get; set; }
    }

    public class retReturnMessages
    {
        public List<message> Data { get; set; }
    }

    /// <summary>
    /// One returned (macro) message; ID identifies it at the tracker.
    /// </summary>
    public class message
    {
        public long ID { get; set; }
        public DateTime MessageTime { get; set; }
        public int MacroNumber { get; set; }
        public string MessageText { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }

    public class retAccounts
    {
        public List<account> Data { get; set; }
    }

    /// <summary>
    /// An account: Number is the account code the vehicles carry, Code the integration code the
    /// API's URLs take.
    /// </summary>
    public class account
    {
        public string Code { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
    }

    public class retVehicles
    {
        public List<vehicle> Data { get; set; }
    }

    /// <summary>
    /// A vehicle of an account: Address is its antenna number, Code its integration code.
    /// </summary>
    public class vehicle
    {
        public string Code { get; set; }
        public string Address { get; set; }
        public string Name { get; set; }
    }
}
