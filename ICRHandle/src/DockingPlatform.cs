/*
 * Posts barcode binding records to a platform and reports the outcome. UpLoadBindingData
 * serializes an UpLoadData list to JSON, posts it to the site's /api/front/link/bar endpoint and
 * parses the reply as a ResultResponse. It returns true only for status_code 200, and every path
 * fills info with either the server message or a failure text. The nested classes define the JSON
 * shapes, and their property names are the wire keys.
 */
using HandyModule.Network;
using System;
using System.Collections.Generic;

namespace ICRHandle
{
    /// <summary>
    /// 对接平台
    /// </summary>
    public class DockingPlatform
    {
        /// <summary>
        /// 上传绑定数据
        /// </summary>
        /// <param name="site"></param>
        /// <param name="qrCodeCmds"></param>
        /// <param name="data"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool UpLoadBindingData(string site, UpLoadData qrCodeCmds, out object data, out string info)
        {
            bool flag = false;
            data = null;
            try
            {
                string url = site + "/api/front/link/bar";
                string content = Newtonsoft.Json.JsonConvert.SerializeObject(qrCodeCmds);
                // This passes 100000 as the second argument, while InterfaceService passes 10000.
                // Any exception from the request or the parsing lands in the catch, which leaves
                // data null and flag false.
                string http = RequestMethods.HttpRequestPostMethod(url, 100000, "application/json", content);
                ResultResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultResponse>(http);
                if (result != null)
                {
                    // data is handed back whenever a reply was parsed, including non-200 replies,
                    // so it may be non-null even when the method returns false.
                    data = result.data;
                    if (result.status_code == 200)
                    {
                        info = result.message;
                        flag = true;
                    }
                    else
                    {
                        info = result.message;
                    }
                }
                else
                {
                    info = "上传生产数据失败！";
                }
            }
            catch (Exception ex)
            {
                info = "上传生产数据失败," + ex.Message;
            }
            return flag;
        }
        public class ResultResponse
        {
            public int status_code { get; set; }
            public string message { get; set; }
            public object data { get; set; }
        }
        public class UpLoadData
        {
            public List<UpLoadItem> list { get; set; }
        }
        public class UpLoadItem
        {
            public string batch { get; set; }
            public string linkDate { get; set; }
            public string productCode { get; set; }
            public string productName { get; set; }
            public string bar { get; set; }
            public string sbar { get; set; }
            public string upBar { get; set; }
            public string workNo { get; set; }
        }
    }
}
