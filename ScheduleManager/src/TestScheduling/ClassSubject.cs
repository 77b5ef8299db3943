/*
 * Holds one class-subject record for test scheduling. TryParse builds it from a DataRow that joins
 * class-subject columns with scheduling-session columns. The scheduler then sets the session
 * flags, the allowed group sizes and the scheduled count, and AllowSession and AllowGroupQuantity
 * check a candidate placement against that state. The test teacher and room fields hold the result
 * after scheduling. TryParse does not read the session flags or QuantityGroupForSession, so they
 * must be assigned before the checks run.
 */
using System;
using System.Data;

namespace ScheduleManager.TestScheduling
{
    public class ClassSubject
    {
        #region After scheduling
        public string TestAtRoom2
        {
            get { return strTestAtRoom2; }
            set { strTestAtRoom2 = value; }
        }
        public string TestAtRoom
        {
            get { return strTestAtRoom; }
            set { strTestAtRoom = value; }
        }
        public string TestTeacher1
        {
            get { return strTestTeacher1; }
            set { strTestTeacher1 = value; }
        }
        public string TestTeacher2
        {
            get { return strTestTeacher2; }
            set { strTestTeacher2 = value; }
        }
        #endregion
        #region Time Constraints
        /// <summary>
        /// Starts at zero and is subtracted from Quantity in AllowGroupQuantity; the difference is
        /// the number of sessions still to place.
        /// </summary>
        private int intRealQuantity = 0;        
        /// <summary>
        /// Session flags default to false, so AllowSession rejects sessions 0, 1 and 2 until the
        /// matching flag is set.
        /// </summary>
        private bool bolIsMorning;
        private bool bolIsNight;
        private bool bolIsEvening;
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
        #endregion
        #region ClassType 
        private int intClassType = 0;
        public int ClassType
        {
            get { return intClassType; }
            set { intClassType = value; }
        }
        #endregion
        #region Science choices
        private string strScienceID;        
        public string ScienceID
        {
            get { return strScienceID; }
            set { strScienceID = value; }
        }
        #endregion
        // ROOM Index Config
        #region RoomIndex, RoomType, IsPractice
        //RoomIndex
        private int intRoomIndex;
        public int RoomIndex
        {
            get { return intRoomIndex; }
            set { intRoomIndex = value; }
        }
        private int intRoomIndex2;
        public int RoomIndex2
        {
            get { return intRoomIndex2; }
            set { intRoomIndex2 = value; }
        }
        //RoomType
        private int intRoomType;
        public int RoomType
        {
            get { return intRoomType; }
            set { intRoomType = value; }
        }
        private int intIsPractice;
        public int IsPractice
        {
            get { return intIsPractice; }
            set { intIsPractice = value; }
        }
        #endregion
        #region Table fields
        private int intClassSubjectID;
        public int ClassSubjectID
        {
            get { return intClassSubjectID; }
            set { intClassSubjectID = value; }
        }
        /// <summary>
        /// Read as text listing the allowed group sizes; AllowGroupQuantity tests membership by
        /// substring, so "23" admits groups 2 and 3.
        /// </summary>
        private string strQuantityGroupForSession;      
        public string QuantityGroupForSession
        {
            get { return strQuantityGroupForSession; }
            set { strQuantityGroupForSession = value; }
        }
        #endregion
        #region Others
        private int intClassIndex;
        public int ClassIndex
        {
            get { return intClassIndex; }
            set { intClassIndex = value; }
        }      
        //Number of sessions that were scheduled        
        public int RealQuantity
        {
            get { return intRealQuantity; }
            set { intRealQuantity = value; }
        }

        private string strClassID;
        public string ClassID
        {
            get { return strClassID; }
            set { strClassID = value; }
        }
        private string strSubjectID;
        public string SubjectID
        {
            get { return strSubjectID; }
            set { strSubjectID = value; }
        }
        private int intQuantity;
        public int Quantity
        {
            get { return intQuantity; }
            set { intQuantity = value; }
        }
        private int intClassSize;
        public int ClassSize
        {
            get { return intClassSize; }
            set { intClassSize = value; }
        }
        #endregion

          #region Test scheduling

        /// <summary>
        /// Start as empty strings, so a record never given test assignments exposes empty values
        /// rather than null; TryParse overwrites them, and Convert.ToString yields an empty string
        /// for DBNull.
        /// </summary>
        private string strTestTeacher1 = "";
        private string strTestTeacher2 = "";
        private string strTestAtRoom = "";
        private string strTestAtRoom2 = "";
        #endregion
        public string strRoomIDSelected = "";
        public int intRoomIndexSelected = 0; //Different with the Property "RoomIndex";
        public int intIndex = 0;

        public int intTeacher2Index = 0;
        /// <summary>
        /// Copies columns by name, so a missing column throws. Convert.ToInt32 also throws on
        /// DBNull, so every integer column read here needs a value. The session flags,
        /// QuantityGroupForSession and RealQuantity keep their defaults.
        /// </summary>
        public static ClassSubject TryParse(DataRow drw)
        {
            ClassSubject result = new ClassSubject();
            // At ClassSubject table
            result.intClassSubjectID = Convert.ToInt32(drw["ClassSubjectID"]);
            result.ClassID = drw["ClassID"].ToString();
            result.strSubjectID = drw["SubjectID"].ToString();
            result.intQuantity = Convert.ToInt32(drw["Quantity"]);
            result.intClassSize = Convert.ToInt32(drw["ClassSize"]);
            // At Scheduling Sesison table
            result.intClassIndex = Convert.ToInt32(drw["ClassIndex"]);
            result.intIsPractice = Convert.ToInt32(drw["IsPractice"]);
            result.intRoomType = Convert.ToInt32(drw["RoomType"]);
            result.intRoomIndex = Convert.ToInt32(drw["RoomIndex"]);
            result.intRoomIndex2 = Convert.ToInt32(drw["RoomIndex2"]);
            //Hỗ trợ lịch thi
            result.intClassType = Convert.ToInt32(drw["ClassType"]);
            result.strTestTeacher1 = Convert.ToString(drw["TestTeacher1"]);
            result.strTestTeacher2 = Convert.ToString(drw["TestTeacher2"]);
            result.strTestAtRoom = Convert.ToString(drw["TestAtRoom"]);
            result.strTestAtRoom2 = Convert.ToString(drw["TestAtRoom2"]);
            result.strScienceID = drw["ScienceID"].ToString();
            return result;
        }
        /// <summary>
        /// Session 0 maps to morning, 1 to evening and 2 to night. Because &amp;&amp; binds before
        /// ||, each session-and-flag pair is tested as a unit, and any other session number returns
        /// true. Example: with IsEvening false, session 1 gives false.
        /// </summary>
        public bool AllowSession(int intSession)
        {
            if (intSession == 0 && !bolIsMorning || intSession == 1 && !bolIsEvening || intSession == 2 && !bolIsNight)
                return false;

            return true;
        }
        /// <summary>
        /// Remaining is Quantity minus RealQuantity. A group is rejected if it is larger than the
        /// remainder, if its size is not in QuantityGroupForSession, or if it would leave exactly
        /// one session. Example: with Quantity 5 and RealQuantity 0, group 3 leaves 2 and passes if
        /// "3" is listed; group 4 leaves 1 and fails.
        /// </summary>
        public bool AllowGroupQuantity(int intGroup)
        {
            if (this.intQuantity - this.intRealQuantity < intGroup || !this.strQuantityGroupForSession.Contains(intGroup.ToString()) || this.intQuantity - this.intRealQuantity - intGroup == 1)
                return false;

            return true;
        }
    }
}
