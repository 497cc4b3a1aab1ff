/*
 * Carries a result code, two message fields, a data payload and a URL. The Let* methods set the
 * code (and sometimes message) and return this for chaining.
 */
using System;

namespace AlneVel.Core.Model
{
    [Serializable]
    public class ResultEntity
    {
        public string code { get; set; }
        public string message { get; set; }
        public string msg { get; set; }
        public object data { get; set; }
        public string url { get; set; }

        public bool ReadIsOk()
        {
            // Only "200" and "ok" count as success. "error", "102", "103", "net error" and
            // "request fail" all read as not ok, as does a null code.
            return "200".Equals(code) || "ok".Equals(code);
        }

        public ResultEntity LetIsOk(bool isok)
        {
            // LetIsOk(false) gives "error", which ReadIsOk rejects. The message and msg fields are
            // left as they were.
            if (isok) code = "200"; else code = "error";
            return this;
        }

        public ResultEntity Let102()
        {
            code = "102";
            return this;
        }

        public ResultEntity Let103()
        {
            code = "103";
            return this;
        }

        public ResultEntity LetNetError()
        {
            code = "net error";
            message = "网络异常，请求失败";
            return this;
        }

        public ResultEntity LetRequestFail()
        {
            code = "request fail";
            message = "请求失败";
            return this;
        }
    }
}
