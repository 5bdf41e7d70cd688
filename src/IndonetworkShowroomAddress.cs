using System.Diagnostics;

namespace Obsalin
{
    public class IndonetworkShowroomAddress
    {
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
    }
}
