using System;
using System.Collections.Generic;

namespace Repositorio.Entidades.MiveVo.AutoTrac
{
    /// <summary>
    /// Replies of the ATIC API, read with JavaScriptSerializer. Each list reply carries its items
    /// in Data; the account and vehicle Code is the integration code the API's URLs take.
    /// </summary>
    public class retPositions
    {
        public List<position> Data { get; set; }
    }

    /// <summary>
    /// One position of a vehicle; VehicleAddress is its antenna number and VehicleIgnition 1 when
    /// the ignition is on.
    /// </summary>
    public class position
    {
        public long VehicleAddress { get; set; }
        public DateTime PositionTime { get; set; }
        public int VehicleIgnition { get; set; }
        public int Velocity { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string Landmark { get; set; }
        public string UF { get; set; }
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
        public long VehicleAddress { get; set; }
        public int MacroNumber { get; set; }
        public string MessageText { get; set; }
        public DateTime MessageTime { get; set; }
        public DateTime? PositionTime { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string Landmark { get; set; }
    }

    public class retAccounts
    {
        public List<account> Data { get; set; }
    }

    /// <summary>
    /// An account: Number is the account code known to the vehicles, Code its integration code.
    /// </summary>
    public class account
    {
        public long Code { get; set; }
        public long Number { get; set; }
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
        public long Code { get; set; }
        public long Address { get; set; }
        public string Name { get; set; }
    }
}
