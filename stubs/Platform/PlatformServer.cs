// Stand-in for the traceability platform's servers (not available here). One HTTP server on
// 127.0.0.1 answers the platform API that EvmeTor.Docking.Interface calls (/api/...), the link
// upload (/api/front/link/bar) and the plasma API (/rest/select/...), from in-memory data seeded
// from a JSON file. It checks logins and tokens, filters and pages lists, and stores changes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Platform
{
    public class PlatformServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JObject data;
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private readonly Dictionary<string, string> refreshTokens = new Dictionary<string, string>();
        private readonly object sync = new object();
        private int sequence;

        public PlatformServer(string seedJson)
        {
            data = JObject.Parse(seedJson);
        }

        public Action<string> Log { get; set; } = s => { };

        /// <summary>The accepted link uploads (/api/front/link/bar), one list of items a request.</summary>
        public List<List<JObject>> LinkUploads { get; } = new List<List<JObject>>();

        /// <summary>What each plasma upload stored, by endpoint name.</summary>
        public Dictionary<string, List<JToken>> PlasmaUploads { get; } = new Dictionary<string, List<JToken>>();

        private JArray Table(string name) => (JArray)(data[name] ?? (data[name] = new JArray()));

        public void Start(int port)
        {
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string reply;
            try
            {
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                var query = context.Request.QueryString;
                string path = context.Request.Url.AbsolutePath.TrimEnd('/');
                lock (sync)
                {
                    if (path == "/api/CodeData/DownCodePackage" && Authorized(context.Request))
                    {
                        var file = Table("codePackages").FirstOrDefault(p => (string)p["CodePackageUrl"] == query["CodePackageUrl"]);
                        reply = (string)file?["Content"];
                        if (reply != null)
                        {
                            Send(context, 200, reply, "application/octet-stream");
                            return;
                        }
                        Send(context, 404, "");
                        return;
                    }
                    reply = Route(path, query, body, context.Request).ToString(Newtonsoft.Json.Formatting.None);
                }
                Log($"{context.Request.HttpMethod} {context.Request.RawUrl} -> {(reply.Length > 200 ? reply.Substring(0, 200) + "..." : reply)}");
            }
            catch (Exception ex)
            {
                reply = Envelope(false, 500, "服务器错误", null, ex.Message).ToString();
            }
            Send(context, 200, reply);
        }

        private static void Send(HttpListenerContext context, int status, string text, string type = "application/json")
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = type + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>The reply envelope; a reply without data carries no response.</summary>
        private static JObject Envelope(bool success, int status, string msg, JToken response, string msgDev = null)
        {
            var envelope = new JObject { ["success"] = success, ["status"] = status, ["msg"] = msg, ["msgDev"] = msgDev };
            if (response != null && response.Type != JTokenType.Null)
                envelope["response"] = response;
            return envelope;
        }

        private static JObject Ok(JToken response) => Envelope(true, 200, "成功", response);

        private static JObject Fail(string msg) => Envelope(false, 500, msg, null);

        private bool Authorized(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"] ?? "";
            return header.StartsWith("Bearer ") && tokens.ContainsKey(header.Substring(7));
        }

        private string NewToken(string user, Dictionary<string, string> store)
        {
            string token = Guid.NewGuid().ToString("N");
            store[token] = user;
            return token;
        }

        private JObject Route(string path, NameValueCollection q, string body, HttpListenerRequest request)
        {
            if (path == "/api/Login/GetToken")
                return Login(JObject.Parse(body));
            if (path == "/api/Login/RefreshToken")
            {
                string refresh = q["refresh_access_token"];
                if (refresh == null || !refreshTokens.TryGetValue(refresh, out string user))
                    return Envelope(false, 401, "很抱歉，您无权访问该接口，请确保已经登录!", null);
                refreshTokens.Remove(refresh);
                return Ok(Token(user));
            }
            if (path == "/api/front/link/bar")
                return UploadLinks(JObject.Parse(body));
            if (path.StartsWith("/rest/select/"))
                return Plasma(path.Substring("/rest/select/".Length), JObject.Parse(body));
            if (!Authorized(request))
                return Envelope(false, 401, "很抱歉，您无权访问该接口，请确保已经登录!", null);

            JObject post = body.Length > 0 && request.HttpMethod == "POST" ? JObject.Parse(body) : null;
            switch (path)
            {
                case "/api/BaseData/GetAreaList":
                    return Ok(new JArray(Table("areas").Where(r => q["Id"] == "0" || Is(r, "Id", q["Id"]))));
                case "/api/BaseData/GetBeltLineList":
                    return Ok(Page(Filter(Table("beltLines"), q, "FactoryId", "WorkshopId"), q));
                case "/api/BaseData/GetBrandList":
                    return Ok(Table("brands"));
                case "/api/BaseData/GetFactoryList":
                    return Ok(Page(Filter(Table("factories"), q), q));
                case "/api/BaseData/GetGoodsList":
                    return Ok(new JArray(Table("goods").Where(r => Is(r, "ProductID", q["Id"]))));
                case "/api/BaseData/GetProductionBatchList":
                    return Ok(Page(Filter(Table("batches"), q).Where(r => Has(r, "BatchNo", q["BatchNo"])), q));
                case "/api/BaseData/GetProductList":
                    return Paged(Filter(Table("products"), q, "BrandID").Where(r => Has(r, "ProductName", q["ProductName"]) && Has(r, "ProductCode", q["ProductCode"]) && Has(r, "ProductBarCode", q["ProductBarCode"])), q);
                case "/api/BaseData/GetWareHouseList":
                    return Paged(Filter(Table("wareHouses"), q, "PId", "Type", "UseStatus").Where(r => q["IsActive"] == "-1" || Is(r, "IsActive", q["IsActive"])), q);
                case "/api/BaseData/GetWareHouseNumber":
                    return Ok(Number("CK"));
                case "/api/BaseData/GetWorkShopList":
                    return Ok(Page(Filter(Table("workShops"), q, "FactoryId"), q));
                case "/api/BaseData/GetWorkTeamList":
                    return Ok(Page(Filter(Table("workTeams"), q), q));
                case "/api/CodeData/GetCodeList":
                    return Ok(Page(CodeOrders(q), q));
                case "/api/CodeData/UpdateCodeStatus":
                    return Change(Table("codeOrders").Where(r => Is(r, "ID", Field(post, "OrderID") ?? "")), r => Set(r, "UseStatus", Field(post, "UseStatus") ?? ""), "码包订单不存在");
                case "/api/Operate/DeleteCodeRelation":
                    return Remove(Table("relations"), r => Is(r, "WLCode", Field(post, "Code") ?? "") || Is(r, "FWCode", Field(post, "Code") ?? ""), "关联数据不存在");
                case "/api/Operate/GetCodeList":
                    return Ok(Table("codes").FirstOrDefault(r => Is(r, "code", q["Code"]) || r.SelectTokens("..code").Any(c => (string)c == q["Code"])));
                case "/api/Operate/GetCodeRelationList":
                    return Ok(Page(Table("relations").Where(r => Is(r, "OrderNum", q["TaskOrderNum"])), q));
                case "/api/Operate/ReplaceCodeRelation":
                    return Change(Table("relations").Where(r => Is(r, "WLCode", Field(post, "OldWLCode") ?? "") && Is(r, "Type", Field(post, "Type") ?? "")), r => Set(r, "WLCode", Field(post, "NewWLCode") ?? ""), "原物流码不存在");
                case "/api/Task/DeleteTask":
                    return Remove(Table("tasks"), r => Is(r, "Id", Field(post, "Id") ?? ""), "任务不存在");
                case "/api/Task/FinishTask":
                    return Change(Table("tasks").Where(r => Is(r, "Id", Field(post, "Id") ?? "")), r => { Set(r, "Status", 3); Set(r, "CompleteTime", Now()); }, "任务不存在");
                case "/api/Task/GetSettingList":
                    return Ok(new JArray(Table("settings").Where(r => Has(r, "Type", q["Type"]) && Has(r, "Key", q["Key"]))));
                case "/api/Task/GetTaskDetail":
                    return Ok(Table("tasks").FirstOrDefault(r => Is(r, "Id", q["Id"])));
                case "/api/Task/GetTaskList":
                    return Ok(Page(Tasks(q), q));
                case "/api/Task/GetTaskNumber":
                    return Ok(Number("RW"));
                case "/api/Task/SaveTask":
                    return SaveTask(post);
                case "/api/Task/TaskRelationTwo":
                    return Relate(post, 2);
                case "/api/Task/TaskRelationThree":
                    return Relate(post, 3);
                case "/api/Task/TaskRelation":
                    return Relate(post, 0);
                case "/api/Task/ResumeCodeRelationTwoTaskInfo":
                    var matching = Table("tasks").Where(r => Is(r, "Status", "2")).ToList();
                    matching.ForEach(r => Set(r, "Status", 1));
                    return Ok(matching.Count);
                case "/api/Task/GetRelationLog":
                    return Ok(new JArray(Table("relationLogs").Where(r => Has(r, "BatchNo", q["BatchNo"])).Select(r => r["Text"])));
            }
            return Envelope(false, 404, "接口不存在:" + path, null);
        }

        private JObject Login(JObject login)
        {
            var user = Table("users").FirstOrDefault(u => Is(u, "username", Field(login, "username") ?? "") && (string)u["password"] == Field(login, "password") && Is(u, "custID", Field(login, "custID") ?? ""));
            if (user == null)
                return Fail("用户名、密码或客户编号错误");
            return Ok(Token((string)user["username"]));
        }

        private JObject Token(string user)
        {
            var row = Table("users").First(u => (string)u["username"] == user);
            return new JObject { ["access_token"] = NewToken(user, tokens), ["expires_in"] = 7200, ["refresh_access_token"] = NewToken(user, refreshTokens), ["CustID"] = row["custID"] };
        }

        private static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>Names are matched without case: the client posts camelCase, the seed has PascalCase.</summary>
        private static string Field(JToken row, string name) => (string)((JObject)row).GetValue(name, StringComparison.OrdinalIgnoreCase);

        private static void Set(JToken row, string name, JToken value)
        {
            var property = ((JObject)row).Properties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            if (property != null)
                property.Value = value;
            else
                row[name] = value;
        }

        /// <summary>Equal (a missing filter value matches every row).</summary>
        private static bool Is(JToken row, string name, string value) => value == null || string.Equals(Field(row, name), value, StringComparison.OrdinalIgnoreCase);

        /// <summary>Contains (an empty filter value matches every row).</summary>
        private static bool Has(JToken row, string name, string value) => string.IsNullOrEmpty(value) || (Field(row, name) ?? "").IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>Ids ("1,2" or "*"), Condition/Value (a field containing the value) and equal fields.</summary>
        private static IEnumerable<JToken> Filter(JArray rows, NameValueCollection q, params string[] equal)
        {
            var ids = string.IsNullOrEmpty(q["Ids"]) || q["Ids"] == "*" ? null : q["Ids"].Split(',');
            return rows.Where(r => (ids == null || ids.Contains(Field(r, "Id")))
                && (string.IsNullOrEmpty(q["Condition"]) || Has(r, q["Condition"], q["Value"]))
                && equal.All(name => Is(r, name, q[name])));
        }

        /// <summary>pageIndex counts from 1; 0 is taken as the first page too.</summary>
        private static JArray Page(IEnumerable<JToken> rows, NameValueCollection q)
        {
            int size = int.TryParse(q["pageSize"], out int s) && s > 0 ? s : 100;
            int index = int.TryParse(q["pageIndex"], out int i) && i > 1 ? i : 1;
            return new JArray(rows.Skip((index - 1) * size).Take(size));
        }

        private static JObject Paged(IEnumerable<JToken> rows, NameValueCollection q)
        {
            var all = rows.ToList();
            var page = Ok(Page(all, q));
            page["totalCount"] = all.Count;
            return page;
        }

        private IEnumerable<JToken> Tasks(NameValueCollection q)
        {
            string[] searchFields = { null, "OrderNum", "ProduceBatchNum", "ProductName", "GoodsName", "InWareHouseOrderNum" };
            string[] timeFields = { null, "CreateTime", "ProduceDateTime", "CompleteTime" };
            int.TryParse(q["SearchType"], out int searchType);
            int.TryParse(q["SearchTimeType"], out int timeType);
            return Table("tasks").Where(r => Is(r, "Status", q["Status"])
                && (searchType < 1 || searchType >= searchFields.Length || Has(r, searchFields[searchType], q["SearchValue"]))
                && (timeType < 1 || timeType >= timeFields.Length || InTime(Field(r, timeFields[timeType]), q["BeginTime"], q["EndTime"])));
        }

        private IEnumerable<JToken> CodeOrders(NameValueCollection q)
        {
            return Table("codeOrders").Where(r => (q["UseStatus"] == "-1" || Is(r, "UseStatus", q["UseStatus"]))
                && Is(r, "LabelType", q["LabelType"])
                && InTime(Field(r, "OrderTime"), q["StartTime"], q["EndTime"])
                && (string.IsNullOrEmpty(q["SearchValue"]) || Has(r, "OrderNum", q["SearchValue"]) || Has(r, "IdentificationName", q["SearchValue"])));
        }

        /// <summary>Times are "yyyy-MM-dd HH:mm:ss" text, so they compare as strings.</summary>
        private static bool InTime(string time, string begin, string end) =>
            (string.IsNullOrEmpty(begin) || string.CompareOrdinal(time ?? "", begin) >= 0) && (string.IsNullOrEmpty(end) || string.CompareOrdinal(time ?? "", end + (end.Length <= 10 ? " 23:59:59" : "")) <= 0);

        private JObject Number(string prefix)
        {
            string numberBase = (++sequence).ToString("D4");
            return new JObject { ["Number"] = prefix + DateTime.Now.ToString("yyyyMMdd") + numberBase, ["NumberBase"] = numberBase };
        }

        private static JObject Change(IEnumerable<JToken> rows, Action<JToken> change, string missing)
        {
            var list = rows.ToList();
            list.ForEach(change);
            return list.Count > 0 ? Ok(true) : Fail(missing);
        }

        private static JObject Remove(JArray table, Func<JToken, bool> match, string missing)
        {
            var list = table.Where(match).ToList();
            list.ForEach(r => r.Remove());
            return list.Count > 0 ? Ok(true) : Fail(missing);
        }

        private JObject SaveTask(JObject task)
        {
            if (string.IsNullOrEmpty(Field(task, "OrderNum")) || !(int.TryParse(Field(task, "ProductId"), out int product) && product > 0))
                return Fail("任务单号和产品不能为空");
            var tasks = Table("tasks");
            var old = tasks.FirstOrDefault(r => Is(r, "Id", Field(task, "Id") ?? ""));
            if (old == null)
            {
                Set(task, "Id", tasks.Select(r => int.Parse(Field(r, "Id"))).DefaultIfEmpty(0).Max() + 1);
                Set(task, "CreateTime", Now());
                tasks.Add(task);
            }
            else
            {
                Set(task, "UpdateTime", Now());
                old.Replace(task);
            }
            return Ok(true);
        }

        /// <summary>Stores each code group as relation rows (big, middle, small code) of its task.</summary>
        private JObject Relate(JObject model, int levels)
        {
            var task = Table("tasks").FirstOrDefault(r => Is(r, "Id", Field(model, "OrderId") ?? ""));
            var groups = (model.GetValue("CodeList", StringComparison.OrdinalIgnoreCase) as JArray ?? new JArray()).Cast<JObject>().ToList();
            if (task == null || groups.Count == 0)
                return Fail("任务不存在或没有关联数据");
            string[] prefixes = { "B", "M", "S" };
            foreach (var group in groups)
            {
                int filled = prefixes.Count(p => !string.IsNullOrEmpty(Field(group, p + "WLCode")));
                if (levels != 0 && filled < levels)
                    return Fail($"关联数据不完整,需要{levels}级码");
            }
            foreach (var group in groups)
            {
                for (int i = 0; i < prefixes.Length; i++)
                {
                    if (string.IsNullOrEmpty(Field(group, prefixes[i] + "WLCode")))
                        continue;
                    Table("relations").Add(new JObject
                    {
                        ["ID"] = Table("relations").Count + 1, ["OrderId"] = Field(task, "Id"), ["OrderNum"] = Field(task, "OrderNum"), ["Layer"] = Field(model, "Layer"),
                        ["TorrRatio"] = Field(model, "TorrRatio"), ["Type"] = i + 1, ["WLCode"] = Field(group, prefixes[i] + "WLCode"), ["FWCode"] = Field(group, prefixes[i] + "FWCode"),
                        ["Source"] = Field(model, "Source"), ["CreateTime"] = Now()
                    });
                }
            }
            Set(task, "HaveTogetherCount", int.Parse(Field(task, "HaveTogetherCount") ?? "0") + groups.Count);
            Table("relationLogs").Add(new JObject { ["BatchNo"] = Field(model, "batchno"), ["Text"] = $"{Now()} 任务{Field(task, "OrderNum")}关联{groups.Count}组" });
            return Ok(true);
        }

        /// <summary>The link upload: every item needs its box, case, batch, product and order.</summary>
        private JObject UploadLinks(JObject upload)
        {
            var items = (upload["list"] as JArray ?? new JArray()).Cast<JObject>().ToList();
            string[] required = { "batch", "linkDate", "productCode", "bar", "sbar", "workNo" };
            var bad = items.FirstOrDefault(i => required.Any(f => string.IsNullOrEmpty((string)i[f])));
            if (items.Count == 0 || bad != null)
                return new JObject { ["status_code"] = 400, ["message"] = items.Count == 0 ? "上传数据为空" : "关联数据缺少字段:" + bad, ["data"] = null };
            LinkUploads.Add(items);
            Log($"link upload: {items.Count} items stored, {LinkUploads.Sum(u => u.Count)} in all");
            return new JObject { ["status_code"] = 200, ["message"] = $"上传成功{items.Count}条", ["data"] = items.Count };
        }

        /// <summary>The plasma API: uploads are stored; the lists answer from the seed and the uploads.</summary>
        private JObject Plasma(string name, JObject request)
        {
            if (!tokens.ContainsKey((string)request["token"] ?? ""))
                return new JObject { ["status"] = 401, ["message"] = "token无效", ["result"] = null };
            var sorted = PlasmaUploads.Where(p => p.Key != "plasmaRejectSelect").SelectMany(p => p.Value).Select(d => (string)d["batchNo"]);
            switch (name)
            {
                case "rejectTypeList":
                    return new JObject { ["status"] = 200, ["message"] = "成功", ["result"] = Table("rejectTypes") };
                case "plasmaWaitSelectInfo":
                    return new JObject { ["status"] = 200, ["message"] = "成功", ["result"] = new JArray(Table("plasmaWaiting").Where(p => !sorted.Contains((string)p["batchNo"]))) };
                case "plasmaRejectSelect":
                case "plasmaSelect":
                case "plasmaOtherSelect":
                    var datas = request["datas"] as JArray ?? new JArray();
                    var reasons = Table("rejectTypes").Select(r => (string)r["plasmaRejectTypeId"]).ToList();
                    bool valid = datas.Count > 0 && datas.All(d => name == "plasmaRejectSelect"
                        ? !string.IsNullOrEmpty((string)d["plasmaNo"]) && reasons.Contains((string)d["plasmaRejectTypeId"])
                        : !string.IsNullOrEmpty((string)d["batchNo"]) && d["plasmaNos"] is JArray);
                    if (!valid)
                        return new JObject { ["status"] = 400, ["message"] = "上传数据不完整", ["result"] = null };
                    if (!PlasmaUploads.ContainsKey(name))
                        PlasmaUploads[name] = new List<JToken>();
                    PlasmaUploads[name].AddRange(datas);
                    return new JObject { ["status"] = 200, ["message"] = $"上传成功{datas.Count}条", ["result"] = datas.Count };
            }
            return new JObject { ["status"] = 404, ["message"] = "接口不存在", ["result"] = null };
        }
    }
}
