using System.Collections.Generic;

namespace UDTalk
{
    /// <summary>
    /// 하나의 발화를 보관하는 클래스이다. Command는 그 발화의 마지막 메시지이다.
    /// </summary>
    public class UtteranceContainer
    {
        public string UtteranceIdentifier;
        public Dictionary<string, object> Command;
    }
}
