/*
 * Holds one showroom's postal address and coordinates as eight string properties. Each is a plain
 * get/set over a private field, with no validation, trimming or conversion.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class IndonetworkShowroomAddress
    {
        /// <summary>
        /// Backing fields are hidden from debugger windows, so only the properties show when an
        /// instance is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pincode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _locality;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _city;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _state;

        /// <summary>
        /// Coordinates are kept as strings, so nothing here checks that they are numeric or in
        /// range. A caller that needs numbers must parse them and handle empty or malformed text
        /// itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _latitude;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _longitude;

        /// <summary>
        /// Pincode
        /// </summary>
        public string Pincode { get => _pincode; set => _pincode = value; }
        /// <summary>
        /// Address Line 1
        /// </summary>
        public string addressLine1 { get => _addressLine1; set => _addressLine1 = value; }
        /// <summary>
        /// Address Line 2
        /// </summary>
        public string addressLine2 { get => _addressLine2; set => _addressLine2 = value; }
        /// <summary>
        /// Locality
        /// </summary>
        public string locality { get => _locality; set => _locality = value; }
        /// <summary>
        /// City
        /// </summary>
        public string city { get => _city; set => _city = value; }
        /// <summary>
        /// State
        /// </summary>
        public string state { get => _state; set => _state = value; }
        /// <summary>
        /// Latitude
        /// </summary>
        public string latitude { get => _latitude; set => _latitude = value; }
        /// <summary>
        /// Longitude
        /// </summary>
        public string longitude { get => _longitude; set => _longitude = value; }
        /// <summary>
        /// Leaves all eight fields null until they are set, so any property can read as null on an
        /// instance that was never filled.
        /// </summary>
        public IndonetworkShowroomAddress()
        {
        }
    }
}
