using System.Diagnostics;

namespace Obsalin
{
    public class IndonetworkUserImages
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _height;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _url;

        /// <summary>
        /// Ext Id
        /// </summary>
        public string external_id { get => _externalId; set => _externalId = value; }
        /// <summary>
        /// Height
        /// </summary>
        public int height { get => _height; set => _height = value; }
        /// <summary>
        /// Id
        /// </summary>
        public long id { get => _id; set => _id = value; }
        /// <summary>
        /// Image Url
        /// </summary>
        public string url { get => _url; set => _url = value; }
    }
}
