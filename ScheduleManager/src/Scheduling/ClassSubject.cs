/*
 * Holds one class-subject assignment read from a data row and answers whether it may be scheduled
 * in a given day, session and block of lessons. TryParse fills every field from named columns,
 * including the lesson length and planned session, which have no property and are set nowhere
 * else. AllowSession and the static AllowDayAndSessionWithPlan screen sessions, while
 * AllowGroupQuantity screens block sizes against the lessons still unscheduled. AllowGroupQuantity
 * overwrites SchedulingLession and QuantityGroupForSession on each call, so those properties
 * reflect the last block tested.
 */
using System;

using System.Data;

namespace ScheduleManager.Scheduling
{
    public class ClassSubject
    {
        private long lngClassSubjectID;
        private string strClassID;
        private int intClassSize;
        private string strSubjectID;
        private int intQuantity;
        private int intSchedulingLession;
        private string strTeachingBy;
        private string strTeachingAt;
        private string strQuantityGroupForSession;
        private int intClassIndex;
        private int intIsPractice;
        private int intRoomType;
        private int intRoomIndex;
        private int intMainSession;
        private string strMainRoom;
        private int intMainRoomIndex;
        private bool bolIsMorning;
        private bool bolIsNight;
        private bool bolIsEvening;

        public bool AllowDuplicateScheduling
        {
            get { return bolAllowDuplicateScheduling; }
            set { bolAllowDuplicateScheduling = value; }
        }
        public int Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }
        public bool IsMorning
        {
            get { return bolIsMorning; }
            set { bolIsMorning = value; }
        }
        public bool IsEvening
        {
            get { return bolIsEvening; }
            set { bolIsEvening = value; }
        }
        public bool IsNight
        {
            get { return bolIsNight; }
            set { bolIsNight = value; }
        }
        public string MainRoom
        {
            get { return strMainRoom; }
            set { strMainRoom = value; }
        }
        public int MainRoomIndex
        {
            get { return intMainRoomIndex; }
            set { intMainRoomIndex = value; }
        }
        public int MainSession
        {
            get { return intMainSession; }
            set { intMainSession = value; }
        }
        public int ClassType
        {
            get { return intClassType; }
            set { intClassType = value; }
        }
        public int RoomIndex
        {
            get { return intRoomIndex; }
            set { intRoomIndex = value; }
        }
        public int RoomType
        {
            get { return intRoomType; }
            set { intRoomType = value; }
        }
        public int IsPractice
        {
            get { return intIsPractice; }
            set { intIsPractice = value; }
        }
        public long ClassSubjectID
        {
            get { return lngClassSubjectID; }
            set { lngClassSubjectID = value; }
        }
        /// <summary>
        /// Replaced by AllowGroupQuantity with a comma-separated list of allowed block sizes, so a
        /// value loaded by TryParse lasts only until the first call.
        /// </summary>
        public string QuantityGroupForSession
        {
            get { return strQuantityGroupForSession; }
            set { strQuantityGroupForSession = value; }
        }
        public int ClassIndex
        {
            get { return intClassIndex; }
            set { intClassIndex = value; }
        }
        public int RealQuantity
        {
            get { return intRealQuantity; }
            set { intRealQuantity = value; }
        }
        public string TeachingBy
        {
            get { return strTeachingBy; }
            set { strTeachingBy = value; }
        }
        public string TeachingAt
        {
            get { return strTeachingAt; }
            set { strTeachingAt = value; }
        }
        public string ClassID
        {
            get { return strClassID; }
            set { strClassID = value; }
        }
        public string SubjectID
        {
            get { return strSubjectID; }
            set { strSubjectID = value; }
        }
        /// <summary>
        /// Total lessons; AllowGroupQuantity works on Quantity minus RealQuantity, the part still
        /// to place.
        /// </summary>
        public int Quantity
        {
            get { return intQuantity; }
            set { intQuantity = value; }
        }
        /// <summary>
        /// Set by AllowGroupQuantity to the requested block size after scaling by lesson length.
        /// </summary>
        public int SchedulingLession
        {
            get { return intSchedulingLession; }
            set { intSchedulingLession = value; }
        }
        public int ClassSize
        {
            get { return intClassSize; }
            set { intClassSize = value; }
        }

        /// <summary>
        /// Lesson length in minutes, 45 unless TryParse loads another; AllowGroupQuantity rescales
        /// block sizes when it differs.
        /// </summary>
        private int intMinuteOfLession = 45;
        private int intRealQuantity = 0;
        private int intClassType = 0;
        private int intSemester = 1;
        /// <summary>
        /// Planned session from the ClassSubjectSession column; 0 means none, and any other value
        /// makes AllowSession accept every session, leaving that check to
        /// AllowDayAndSessionWithPlan.
        /// </summary>
        private int intClassSubjectSession = 0;
        private bool bolAllowDuplicateScheduling = false;

        /// <summary>
        /// Builds a new instance from a row; every listed column must exist and convert, or the
        /// DataRow indexer or Convert throws, so no partially filled object is returned.
        /// </summary>
        public static ClassSubject TryParse(DataRow drw)
        {
            ClassSubject crl = new ClassSubject();
            crl.lngClassSubjectID = Convert.ToInt64(drw["ClassSubjectID"]);
            crl.ClassID = drw["ClassID"].ToString();
            crl.strSubjectID = drw["SubjectID"].ToString();
            crl.intQuantity = Convert.ToInt32(drw["Quantity"]);
            crl.intMinuteOfLession = Convert.ToInt32(drw["MinuteOfLession"]);
            crl.intRealQuantity = Convert.ToInt32(drw["RealQuantity"]);
            crl.intClassSize = Convert.ToInt32(drw["ClassSize"]);
            crl.strTeachingBy = Convert.ToString(drw["TeachingBy"]);
            crl.strTeachingAt = Convert.ToString(drw["TeachingAt"]);
            crl.intClassIndex = Convert.ToInt32(drw["ClassIndex"]);
            crl.strQuantityGroupForSession = drw["QuantityGroupForSession"].ToString();
            crl.intIsPractice = Convert.ToInt32(drw["IsPractice"]);
            crl.intRoomType = Convert.ToInt32(drw["RoomType"]);
            crl.intRoomIndex = Convert.ToInt32(drw["RoomIndex"]);
            crl.intMainSession = Convert.ToInt32(drw["MainSession"]);
            crl.strMainRoom = Convert.ToString(drw["MainRoom"]);
            crl.intMainRoomIndex = Convert.ToInt32(drw["MainRoomIndex"]);
            crl.bolIsMorning = Convert.ToBoolean(drw["IsMorning"]);
            crl.bolIsEvening = Convert.ToBoolean(drw["IsEvening"]);
            crl.bolIsNight = Convert.ToBoolean(drw["IsNight"]);
            crl.intClassType = Convert.ToInt32(drw["ClassType"]);
            crl.intClassSubjectSession = Convert.ToInt32(drw["ClassSubjectSession"]);
            crl.intSemester = Convert.ToInt32(drw["Semester"]);
            crl.bolAllowDuplicateScheduling = Convert.ToBoolean(drw["AllowDuplicateScheduling"]);

            return crl;
        }
        public static bool AllowDayAndSessionWithPlan(DataRow drw,int day,int session,bool isRandomSession)
        {
            // Days lists allowed weekdays as digits offset by 2 from the zero-based day index,
            // e.g. day 0 matches "2" and day 4 matches "6"; an empty string allows every day, and
            // the test is a substring match.
            string strDays = drw["Days"].ToString();
            if (strDays != "")
                if (!strDays.Contains((day + 2).ToString()))
                    return false;
            // A planned session n allows only session n-1, e.g. ClassSubjectSession 2 allows
            // session 1; 0 or a random-session run allows all.
            int intSesstion = Convert.ToInt32(drw["ClassSubjectSession"]);
            if(isRandomSession || intSesstion ==0 || intSesstion-1 ==session)
                return true;
            return false;
        }
        public bool AllowSession(int intSession,bool isRandomSession)
        {
            // A planned session or a random run skips the flag and main-session checks.
            if (intClassSubjectSession != 0 || isRandomSession)
                return true;
            // Sessions 0, 1 and 2 need the morning, evening and night flags respectively; other
            // session numbers pass this step.
            if (intSession == 0 && !bolIsMorning
                || intSession == 1 && !bolIsEvening
                || intSession == 2 && !bolIsNight)
                return false;
            // Without a main session, night is refused when morning or evening is also allowed;
            // with main session 1, 2 or 3 and its flag set, only session 0, 1 or 2 respectively is
            // accepted, e.g. MainSession 2 with IsEvening rejects session 0 even if IsMorning is
            // true.
            if (intMainSession <= 0 && intSession == 2 && (bolIsMorning || bolIsEvening))
                return false;
            else if (intMainSession == 1 && bolIsMorning && intSession != 0)
                return false;
            else if (intMainSession == 2 && bolIsEvening && intSession != 1)
                return false;
            else if (intMainSession == 3 && bolIsNight && intSession != 2)
                return false;
            return true;
        }
        public string strRoomIDSelected = "";
        public int intRoomIndexSelected = 0;

        public bool AllowGroupQuantity(int intGroup)
        {
            // The product is divided as integers before the double conversion, so the result is
            // already truncated: a block of 3 with 50-minute lessons gives 135/50 = 2; a lesson
            // length of 0 throws DivideByZeroException.
            if (intMinuteOfLession != 45)
            {
                double dblGroup = intGroup * 45 / intMinuteOfLession;
                intGroup = Convert.ToInt32(Math.Truncate(dblGroup));
            }
            intSchedulingLession = intGroup;

            // Lessons still to schedule; this local hides the Quantity field.
            int intQuantity = this.intQuantity - this.intRealQuantity;
            // Practice subjects use blocks of 4, others 5; a remainder of 1 adds the next size so
            // the leftover lesson joins a block, e.g. 11 remaining non-practice lessons give "5,6"
            // and 9 give "5", while fewer than the base size gives the remaining count itself.
            if (intIsPractice == 1)
            {
                if (intQuantity < 4)
                    strQuantityGroupForSession = intQuantity.ToString();
                else if (intQuantity % 4 == 1)
                    strQuantityGroupForSession = "4,5";
                else
                    strQuantityGroupForSession = "4";
            }
            else
            {
                if (intQuantity < 5)
                    strQuantityGroupForSession = intQuantity.ToString();
                else if (intQuantity % 5 == 1)
                    strQuantityGroupForSession = "5,6";
                else
                    strQuantityGroupForSession = "5";
            }

            // A block larger than the remaining lessons is refused.
            if (intQuantity < intGroup)
                return false;

            if (strQuantityGroupForSession == "")
                return true;

            // When the block takes exactly what remains, it is accepted if no larger than the
            // smallest listed size (capped at 6), e.g. 3 remaining practice lessons give "3" and a
            // block of 3 passes.
            if (intQuantity == intGroup)
            {
                string[] strQs = strQuantityGroupForSession.Replace(";", ",").Split(',');
                int tmp = 6;
                foreach (string str in strQs)
                {
                    if (Convert.ToInt32(str) < tmp)
                        tmp = Convert.ToInt32(str);
                }
                if(intQuantity <=tmp)
                    return true;
            }
            // Otherwise the block size must appear in the list; this is a substring test, so with
            // "4,5" blocks 4 and 5 pass and 3 fails.
            if (!strQuantityGroupForSession.Contains(intGroup.ToString()))
                return false;
            return true;
        }
        public int intIndex = 0;
        /// <summary>
        /// Returns true for null, else whether any integer from 2 up to quantity appears as a
        /// substring of the list; a quantity below 2 gives false, and 5 with "4" gives true.
        /// </summary>
        public static bool CanGroupQuantity(int? quantity,string quantityGroupForSession)
        {
            if (quantity == null)
                return true;
            for (int i = 2; i <= quantity; i++)
            {
                if (quantityGroupForSession.Contains(i.ToString()))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Same test as CanGroupQuantity, step for step.
        /// </summary>
        public static bool CanGroupQuantity2(int? quantity, string quantityGroupForSession)
        {
            if (quantity == null)
                return true;
            for (int i = 2; i <= quantity; i++)
            {
                if (quantityGroupForSession.Contains(i.ToString()))
                    return true;
            }
            return false;
        }
    }
}
