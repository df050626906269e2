using System.Collections.Generic;

namespace UDTalk
{
    /// <summary>
    /// HTTP 요청 매니저에서 사용할 HTTP 통신 관련 상태 관리 클래스이다.
    /// </summary>
    public class UDTAsyncWebRequestStatus
    {
        public UDTAsyncWebRequestStatus() { }
        /// <summary>
        /// All state is static and shared process-wide. Only WebSendList is a synchronized
        /// collection; the counters are plain ints.
        /// </summary>
        public static int httpCycleTime = 0;            // 한 싸이클을 마치는 대략적인 시간
        public static int httpCommTime = 0;             // 웹 서버에 갔다오는 총 시간
        public static int httpQueue = 0;                // 큐에 대기중인 통신 개수
        public static int httpWebConnect = 0;           // 통신 세션을 연결을 처리 중인 개수

        public static SynchronizedCollection<string> WebSendList = new SynchronizedCollection<string>();
    }
}
