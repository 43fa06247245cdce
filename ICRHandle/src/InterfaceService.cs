/*
 * Calls the plasma-selection web service with JSON POST requests. Three UploadSelectedPlasmaData
 * overloads wrap the records in an UploadRequest together with the token. The compiler chooses an
 * overload from the array type passed, and each overload posts to its own endpoint: the reject,
 * selected or non-productive one. Two download methods post a DownloadRequest that holds only the
 * token, then turn the reply's result payload into typed arrays. Every call parses the reply as a
 * ResultResponse and treats status 200 as success. Failures are not thrown to the caller; they
 * come back as false or null plus a message.
 */
using HandyModule.Network;
using System;
using System.Collections.Generic;

namespace ICRHandle
{
    /// <summary>
    /// 接口服务
    /// </summary>
    public class InterfaceService
    {
        /// <summary>
        /// 上传选浆数据
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="token"></param>
        /// <param name="details"></param>
        /// <returns></returns>
        public static bool UploadSelectedPlasmaData(string webserviceurl, string token, AbnormalPlasmaDetails[] details, out string message)
        {
            bool flag = false;
            // This overload takes AbnormalPlasmaDetails, which are flat per-bag records with a
            // reject type, and posts them to plasmaRejectSelect. The other two overloads differ
            // only in element type and endpoint.
            string url = webserviceurl + "/rest/select/plasmaRejectSelect";
            try
            {
                // datas is typed object, so the serializer writes the array using the runtime
                // element's own properties. Each overload therefore sends a different body inside
                // the same token/datas envelope.
                string content = Newtonsoft.Json.JsonConvert.SerializeObject(new UploadRequest() { token = token, datas = details });
                string http = RequestMethods.HttpRequestPostMethod(url, 10000, "application/json", content);
                // A reply that deserializes to null gets the fixed failure message below. A reply
                // that is not valid JSON throws instead and is reported by the catch.
                ResultResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultResponse>(http);
                if (result != null)
                {
                    // Only status 200 counts as success. For any other status the server's own
                    // message is passed through unchanged, and it is null if the reply has none.
                    if (result.status == 200)
                    {
                        message = result.message;
                        flag = true;
                    }
                    else
                    {
                        message = result.message;
                    }
                }
                else
                {
                    message = "上传挑浆数据失败！";
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended to the same prefix, so the caller sees one
                // message format whether the request or the parsing failed.
                message = "上传挑浆数据失败," + ex.Message;
            }
            return flag;
        }
        /// <summary>
        /// 上传浆位
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="token"></param>
        /// <param name="details"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool UploadSelectedPlasmaData(string webserviceurl, string token, ResultPlasmaData[] details, out string message)
        {
            bool flag = false;
            // ResultPlasmaData carries a whole production batch with its per-bag plasmaNos list,
            // and it is posted to plasmaSelect.
            string url = webserviceurl + "/rest/select/plasmaSelect";
            try
            {
                string content = Newtonsoft.Json.JsonConvert.SerializeObject(new UploadRequest() { token = token, datas = details });
                string http = RequestMethods.HttpRequestPostMethod(url, 10000, "application/json", content);
                ResultResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultResponse>(http);
                if (result != null)
                {
                    if (result.status == 200)
                    {
                        message = result.message;
                        flag = true;
                    }
                    else
                    {
                        message = result.message;
                    }
                }
                else
                {
                    message = "上传挑浆数据失败！";
                }
            }
            catch (Exception ex)
            {
                message = "上传挑浆数据失败," + ex.Message;
            }
            return flag;
        }
        /// <summary>
        /// 上传非生产性数据
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="token"></param>
        /// <param name="details"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool UploadSelectedPlasmaData(string webserviceurl, string token, NonproductivePlasmaData[] details, out string message)
        {
            bool flag = false;
            // NonproductivePlasmaData has the same batch-with-bags shape as ResultPlasmaData, but
            // with a single selectDate instead of start and end dates. It is posted to
            // plasmaOtherSelect.
            string url = webserviceurl + "/rest/select/plasmaOtherSelect";
            try
            {
                string content = Newtonsoft.Json.JsonConvert.SerializeObject(new UploadRequest() { token = token, datas = details });
                string http = RequestMethods.HttpRequestPostMethod(url, 10000, "application/json", content);
                ResultResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultResponse>(http);
                if (result != null)
                {
                    if (result.status == 200)
                    {
                        message = result.message;
                        flag = true;
                    }
                    else
                    {
                        message = result.message;
                    }
                }
                else
                {
                    message = "上传挑浆数据失败！";
                }
            }
            catch (Exception ex)
            {
                message = "上传挑浆数据失败," + ex.Message;
            }
            return flag;
        }
        /// <summary>
        /// 下载不合格原因码
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="token"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static ReasonModel[] DownloadUnqualified(string webserviceurl, string token, out string message)
        {
            // Every failure path returns null, so a caller must check for null before using the
            // array; message says why.
            string url = webserviceurl + "/rest/select/rejectTypeList";
            ReasonModel[] details = null;
            try
            {
                string content = Newtonsoft.Json.JsonConvert.SerializeObject(new DownloadRequest() { token = token });
                string http = RequestMethods.HttpRequestPostMethod(url, 10000, "application/json", content);
                ResultResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultResponse>(http);
                if (result != null)
                {
                    if (result.status == 200)
                    {
                        message = result.message;
                        // result is typed object, so Json.NET holds it as a JSON token. ToString
                        // turns it back into JSON text, which is parsed a second time into the
                        // typed array. If the server sent no result, ToString throws; the catch
                        // then replaces the message set just above, and details stays null.
                        details = Newtonsoft.Json.JsonConvert.DeserializeObject<ReasonModel[]>(result.result.ToString());
                    }
                    else
                    {
                        message = result.message;
                    }
                }
                else
                {
                    message = "获取不合格原因失败！";
                }
            }
            catch (Exception ex)
            {
                message = "获取不合格原因失败," + ex.Message;
            }
            return details;
        }
        /// <summary>
        /// 获取带选浆数据
        /// </summary>
        /// <param name="webserviceurl"></param>
        /// <param name="token"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static PlasmaData[] DownloadWaitSelectPlasmaData(string webserviceurl, string token, out string message)
        {
            // Works like DownloadUnqualified, but parses the payload as PlasmaData batches and
            // reports failures with the same messages.
            string url = webserviceurl + "/rest/select/plasmaWaitSelectInfo";
            PlasmaData[] details = null;
            try
            {
                string content = Newtonsoft.Json.JsonConvert.SerializeObject(new DownloadRequest() { token = token });
                string http = RequestMethods.HttpRequestPostMethod(url, 10000, "application/json", content);
                ResultResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultResponse>(http);
                if (result != null)
                {
                    if (result.status == 200)
                    {
                        message = result.message;
                        details = Newtonsoft.Json.JsonConvert.DeserializeObject<PlasmaData[]>(result.result.ToString());
                    }
                    else
                    {
                        message = result.message;
                    }
                }
                else
                {
                    message = "获取不合格原因失败！";
                }
            }
            catch (Exception ex)
            {
                message = "获取不合格原因失败," + ex.Message;
            }
            return details;
        }
        /// <summary>
        /// Upload envelope: the token travels in the body next to the data, not in a header.
        /// </summary>
        public class UploadRequest
        {
            public string token { get; set; }
            public object datas { get; set; }
        }

        /// <summary>
        /// Download body: the token is the only field sent.
        /// </summary>
        public class DownloadRequest
        {
            public string token { get; set; }
        }

        /// <summary>
        /// Reply shape for every call in this class. Unlike DockingPlatform's reply, the code field
        /// here is named status. result stays an untyped token until a download method parses it
        /// again.
        /// </summary>
        public class ResultResponse
        {
            public int status { get; set; }

            public string message { get; set; }

            public object result { get; set; }
        }
        /// <summary>
        /// Same as ResultResponse, but with the payload under data; the methods here parse replies
        /// as ResultResponse.
        /// </summary>
        public class DataResponse
        {
            public int status { get; set; }

            public string message { get; set; }

            public object data { get; set; }
        }

        /// <summary>
        /// plasmaRejectTypeId shares its name with ReasonModel.plasmaRejectTypeId, the codes that
        /// DownloadUnqualified fetches.
        /// </summary>
        public class AbnormalPlasmaDetails
        {
            public string plasmaNo { get; set; }
            public string selectRealName { get; set; }
            public string selectDate { get; set; }
            public string plasmaRejectTypeId { get; set; }
        }
        /// <summary>
        /// One bag within a ResultPlasmaData batch. Dates and ids are plain strings, so their
        /// format is whatever the caller supplies.
        /// </summary>
        public class ResultPlasmaDetails
        {
            public string batchNo { get; set; }
            public string plasmaBatchNo { get; set; }
            public string plasmaNo { get; set; }
            public string plasmaSelectDate { get; set; }
            /// <summary>
            /// 1:合格 2：异常 3:不合格
            /// </summary>
            public string state { get; set; }
            public string plasmaRejectTypeId { get; set; }
            public string plasmaSelectRealName { get; set; }
            public string palletNo { get; set; }
            public string stackNo { get; set; }
        }
        public class ResultPlasmaData
        {
            public string batchNo { get; set; }
            public string plasmaBatchNo { get; set; }
            /// <summary>
            /// plasmaCount is an int here but a string in PlasmaBatch, so JSON writes one as a
            /// number and the other as quoted text.
            /// </summary>
            public int plasmaCount { get; set; }
            public string plasmaSelectStartDate { get; set; }
            public string plasmaSelectEndDate { get; set; }
            /// <summary>
            /// The bag list goes out on the wire under the key plasmaNos, even though it holds full
            /// detail objects.
            /// </summary>
            public List<ResultPlasmaDetails> plasmaNos { get; set; }

        }
        /// <summary>
        /// Has the same fields as ResultPlasmaDetails except batchNo and plasmaBatchNo.
        /// </summary>
        public class NonproductivePlasmaDetails
        {
            public string plasmaNo { get; set; }
            public string plasmaSelectDate { get; set; }
            /// <summary>
            /// 1:合格 2：异常 3:不合格
            /// </summary>
            public string state { get; set; }
            public string plasmaRejectTypeId { get; set; }
            public string plasmaSelectRealName { get; set; }
            public string palletNo { get; set; }
            public string stackNo { get; set; }
        }
        public class NonproductivePlasmaData
        {
            public string batchNo { get; set; }
            public string plasmaBatchNo { get; set; }
            public int plasmaCount { get; set; }
            public string selectDate { get; set; }
            public List<NonproductivePlasmaDetails> plasmaNos { get; set; }
        }

        /// <summary>
        /// One reject reason: the id that upload records refer to, and its display name.
        /// </summary>
        public class ReasonModel
        {
            public string plasmaRejectTypeId { get; set; }
            public string name { get; set; }
        }
        /// <summary>
        /// Property names, including plasmamNo, are the JSON keys. Renaming one changes which field
        /// of the downloaded payload it is matched to.
        /// </summary>
        public class PlasmaItem
        {
            /// <summary>
            /// 浆码
            /// </summary>
            public string plasmamNo { get; set; }
            /// <summary>
            /// 箱码
            /// </summary>
            public string boxNo { get; set; }
            /// <summary>
            /// 浆条码
            /// </summary>
            public string codePlasma { get; set; }
            /// <summary>
            /// 抗体号码
            /// </summary>
            public string codeAntiBody { get; set; }
            /// <summary>
            /// 1:优质
            /// 2:普通
            /// 3:良好
            /// </summary>
            public string type { get; set; }
            /// <summary>
            /// 检疫符合状态
            /// 1:阴性
            /// 2:阳性
            /// </summary>
            public string quarantineMeetState { get; set; }
        }
        /// <summary>
        /// plasmaCount arrives as text, so a caller that needs a number must parse it.
        /// </summary>
        public class PlasmaBatch
        {
            public string plasmaBatchNo { get; set; }
            /// <summary>
            /// 站点号
            /// </summary>
            public string stationId { get; set; }
            public string plasmaCount { get; set; }
            public List<PlasmaItem> plasmas { get; set; }
        }
        /// <summary>
        /// Top level of the wait-select download: one production batch, its totals, and the plasma
        /// batches nested under it, each holding its items.
        /// </summary>
        public class PlasmaData
        {
            /// <summary>
            /// 生产批号
            /// </summary>
            public string batchNo { get; set; }
            /// <summary>
            /// 浆码
            /// </summary>
            public string codePlasma { get; set; }
            /// <summary>
            /// The three totals are strings, so any arithmetic or numeric comparison on them needs
            /// parsing first.
            /// </summary>
            public string totalPlasma { get; set; }
            public string totalMeetPlasma { get; set; }
            public string totalUnMeetPlasma { get; set; }
            public string plasmaSelectReadyDate { get; set; }
            /// <summary>
            /// 浆批
            /// </summary>
            public List<PlasmaBatch> plasmaBatchs { get; set; }
        }
    }
}
