/*
 * Holds plain string records: a channel's download plan with its date, start and end times and
 * progress, a channel's work status, and its storage status.
 */
using System;

namespace ALTATO.Utility
{
    public class DownloadPlan
    {
        public String ChOid;
        public String ChName;
        public String Date;
        public String SartTime;
        public String EndTime;
        public String Progress;
        public String ExeTime;
    }
    public class ChWorkStatus
    {
        public String ChOid;
        public String byRecord;
        public String bySignal;
    }
    public class ChSTSStatus
    {
        public String ChOid;
        public String STSRecord;
    }
}
