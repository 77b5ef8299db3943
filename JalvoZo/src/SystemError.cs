using System;
using System.Data.SqlClient;
using JalvoZo;

namespace JalvoZo
{
    /// <summary>
    /// SystemError는 시스템 오류 이력을 기록하는 클래스이다.
    /// </summary>
    public class SystemError
    {
        #region 상수
        /// <summary>
        /// 오류를 일으킨 모듈을 알 수 없을 때 사용
        /// </summary>
        private const string UNKNOWN_MODULE = "unknown";
        #endregion

        #region 변수
        /// <summary>
        /// 오류 제목
        /// </summary>
        private string strTitle = "";

        /// <summary>
        /// 오류로 참조되는 화면
        /// </summary>
        private string strLink = "";
        #endregion

        #region 속성
        /// <summary>
        /// 오류 제목
        /// </summary>
        public string Title
        {
            get { return strTitle; }
            set { strTitle = value; }
        }

        /// <summary>
        /// 오류로 참조되는 화면
        /// </summary>
        public string Link
        {
            get { return strLink; }
            set { strLink = value; }
        }
        #endregion

        #region 생성자
        /// <summary>
        /// SystemError 객체를 초기화한다
        /// </summary>
        /// <param name="strConnect">connection 문자열</param>
        /// <param name="strTitle">오류 제목</param>
        /// <param name="strContent">오류 상세 내용</param>
        /// <param name="strEvent">오류가 발생한 소스의 이벤트</param>
        /// <param name="strUserName">유저명</param>
        /// <param name="strModuleName">오류가 발생한 모듈명</param>
        public SystemError(string strConnect, string strTitle, string strContent, string strEvent, string strUserName, string strModuleName)
        {
            // The title is kept before any database work, so Title stays readable even when the
            // insert fails.
            this.strTitle = strTitle;
            
            IData objData = Data.CreateData(strConnect);
            try
            {
                objData.Connect();

                objData.CreateNewStoredProcedure("SYS_ErrorLog_ADD");
                // Every entry is written with error type 1 and marked not fixed (@IsFix 0).
                // @IPError is always empty.
                objData.AddParameter("@ErrorTypeID", 1);
                objData.AddParameter("@ErrorCaption", strTitle);
                objData.AddParameter("@ErrorContent", strContent);
                objData.AddParameter("@IPError", "");
                objData.AddParameter("@ActionError", strEvent);
                objData.AddParameter("@ModuleName", strModuleName);
                objData.AddParameter("@IsFix", 0);
                objData.AddParameter("@CreatedUser", strUserName);

                // Any failure to connect or execute is swallowed, so logging an error never throws
                // to the caller.
                objData.ExecNonQuery();
            }
            catch
            {
            }
            finally
            {
                // The connection opened here is closed on every path, because this constructor
                // created the IData object.
                objData.Disconnect();
            }
        }

        /// <summary>
        /// SystemError 객체를 초기화한다
        /// </summary>
        /// <param name="objData">DB 처리를 위한 IData 인터페이스를 상속받은 객체</param>
        /// <param name="strTitle">오류 제목</param>
        /// <param name="strContent">오류 상세 내용</param>
        /// <param name="strEvent">오류가 발생한 소스의 이벤트</param>
        /// <param name="strUserName">유저명</param>
        /// <param name="strModuleName">오류가 발생한 모듈명</param>
        public SystemError(IData objData, string strTitle, string strContent, string strEvent, string strUserName, string strModuleName)
        {
            this.strTitle = strTitle;

            try
            {
                // This overload does not disconnect. The caller owns objData and must close it.
                objData.Connect();

                objData.CreateNewStoredProcedure("SYS_ErrorLog_ADD");
                objData.AddParameter("@ErrorTypeID", 1);
                objData.AddParameter("@ErrorCaption", strTitle);
                objData.AddParameter("@ErrorContent", strContent);
                objData.AddParameter("@IPError", "");
                objData.AddParameter("@ActionError", strEvent);
                objData.AddParameter("@ModuleName", strModuleName);
                objData.AddParameter("@IsFix", 0);
                objData.AddParameter("@CreatedUser", strUserName);

                objData.ExecNonQuery();
            }
            catch
            {
            }
        }

        /// <summary>
        /// SystemError 객체를 초기화한다
        /// </summary>
        /// <param name="strTitle">오류 제목</param>
        /// <param name="strEvent">오류가 발생한 소스의 이벤트</param>
        /// <param name="objException">CLR에서 발생한 exception 객체</param>
        /// <param name="strUserName">유저명</param>
        /// <param name="strModuleName">오류가 발생한 모듈명</param>
        public SystemError(string strTitle, string strEvent, Exception objException, string strUserName, string strModuleName)
        {
            // The nested SystemError does all the work inside its constructor; the object itself
            // is discarded. Because the IData overload leaves the connection open, it is closed
            // here. An exception with no TargetSite is logged with an empty event text.
            IData objData = Data.CreateData();
            
            new SystemError(objData, strTitle, objException.Message,
                (objException.TargetSite == null ? "" : objException.TargetSite.ReflectedType.ToString() + " -> " + objException.TargetSite.Name), strUserName, strModuleName);
            
            objData.Disconnect();
        }

        /// <summary>
        /// SystemError 객체를 초기화한다
        /// </summary>
        /// <param name="objData">DB 처리를 위한 IData 인터페이스를 상속받은 객체</param>
        /// <param name="strTitle">오류 제목</param>
        /// <param name="objException">CLR에서 발생한 exception 객체</param>
        public SystemError(IData objData, string strTitle, Exception objException)
            : this(objData, strTitle, objException.Message, "", "administrator", UNKNOWN_MODULE)
        {
        }

        /// <summary>
        /// SystemError 객체를 초기화한다
        /// </summary>
        /// <param name="strConnect">connection 문자열</param>
        /// <param name="strTitle">오류 제목</param>
        /// <param name="objException">CLR에서 발생한 exception 객체</param>
        public SystemError(string strConnect, string strTitle, Exception objException)
            : this(strConnect, strTitle, objException.Message, "", "administrator", UNKNOWN_MODULE)
        {
        }

        /// <summary>
        /// SystemError 객체를 초기화한다
        /// </summary>
        /// <param name="strTitle">오류 제목</param>
        /// <param name="objException">CLR에서 발생한 exception 객체</param>
        /// <param name="strUserName">유저명</param>
        public SystemError(string strTitle, Exception objException, string strUserName)
            : this(strTitle, "", objException, strUserName, UNKNOWN_MODULE)
        {
        }

        /// <summary>
        /// SystemError 객체를 초기화한다
        /// </summary>
        /// <param name="strTitle">오류 제목</param>
        /// <param name="objException">CLR에서 발생한 exception 객체</param>
        public SystemError(string strTitle, Exception objException)
            : this(strTitle, "", objException, "administrator", UNKNOWN_MODULE)
        {
        }
        
        /// <summary>
        /// SystemError 객체를 초기화한다
        /// </summary>
        /// <param name="objException">CLR에서 발생한 exception 객체</param>
        public SystemError(Exception objException)
            : this("Error", "", objException, "administrator", UNKNOWN_MODULE)
        {
        }
        #endregion
    }
}
