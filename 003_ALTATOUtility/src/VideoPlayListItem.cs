/*
 * Holds the values for one playlist entry as plain get/set properties, all set by a single
 * constructor. It carries the same id and status fields as the playback entry, plus alert data and
 * an integer timer. Nothing is validated or linked between properties, so IsAlert being true does
 * not require AlertSrc or AlertNotes to be filled.
 */
namespace ALTATO.Utility
{
    public class VideoPlayListItem
    {
        string pvid = string.Empty;
        string previewid = string.Empty;
        string oid = string.Empty;
        bool status = false;
        bool isAlert = false;
        /// <summary>
        /// This default of 30 never survives construction, because the only constructor always
        /// assigns Timer from its argument.
        /// </summary>
        int timer = 30;
		string alertSrc = "";
		string alertNotes = "";
		
        /// <summary>
        /// Arguments are stored as given, so null strings replace the empty defaults and any timer
        /// value, including zero or a negative value, is kept.
        /// </summary>
        public VideoPlayListItem(string sPvID, string sOid, bool sStatus, string spreviewid, bool isAlert, int timer, string alertSrc, string alertNotes)
        {
            PvID = sPvID;
            previewid = spreviewid;
            Oid = sOid;
            Status = sStatus;
            IsAlert = isAlert;
            Timer = timer;
			AlertSrc = alertSrc;
			AlertNotes = alertNotes;
        }

        /// <summary>
        /// Text conversion yields only PvID, so the alert and timer values do not appear in it.
        /// </summary>
        public override string ToString()
        {
            return PvID;
        }

        public string PvID
        {
            get { return pvid; }
            set { pvid = value; }
        }

        public string Previewid
        {
            get { return previewid; }
            set { previewid = value; }
        }

        public string Oid
        {
            get { return oid; }
            set { oid = value; }
        }
        
        public bool Status
        {
            get { return status; }
            set { status = value; }
        }
        
        public bool IsAlert
        {
            get { return isAlert; }
            set { isAlert = value; }
        }

        public int Timer
        {
            get { return timer; }
            set { timer = value; }
        }

        public string AlertSrc
        {
            get { return alertSrc; }
            set { alertSrc = value; }
        }

        public string AlertNotes
        {
            get { return alertNotes; }
            set { alertNotes = value; }
        }
    }
}
