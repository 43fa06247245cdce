/*
 * Builds query strings or JSON bodies for the server's login, base-data, code and task endpoints,
 * then sends them through two layers of helpers. The public wrappers format their parameters and
 * call GetApiMethod, GetApiMethodToPages or PostApiMethod. Those helpers unwrap the server's
 * envelope (success, status, msg, response) and log failures through DebugHelper. Below them, the
 * private GetApi and PostApi attach a Bearer header when a token is given and deserialize the
 * reply with Json.NET. The class keeps no state, so the caller passes the token from Login or
 * Refresh into each later call.
 */
using System;
using RestSharp;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text;
using EvmeTor.Entities;
using HandyModule;
using FactoryModel = EvmeTor.Docking.FactoryViewModels;
namespace EvmeTor.Docking
{
    /// <summary>
    /// Static wrappers over the server's REST endpoints. Every call builds a new RestClient and
    /// runs synchronously, except the package download. No method throws on a business failure.
    /// Instead a failed call returns default(T), so callers see null for arrays and models, false
    /// for bool and 0 for int. Most query values are appended without URL encoding, so a value
    /// containing &amp; or = changes the query string.
    /// </summary>
    public class Interface
    {
        public static AccessTokenResult Login(String url,String userName,String password,long custId)
        {
            LoginModel loginModel = new LoginModel();
            loginModel.username = userName; loginModel.password = password;loginModel.custID = custId;
            // The token argument is an empty string, so PostApi adds no Authorization header to
            // the login request. On any envelope failure the caller gets
            // default(AccessTokenResult) rather than an exception.
            return PostApiMethod<AccessTokenResult>(url + "/api/Login/GetToken", loginModel,"");
        }
        public static AccessTokenResult Refresh(String url, String token)
        {
            // The current token goes into the query as refresh_access_token and also into the
            // Bearer header. It is appended without escaping, so it is sent exactly as given.
            return GetApiMethod<AccessTokenResult>(url + "/api/Login/RefreshToken", "refresh_access_token=" + token, token);
        }


        #region 基础数据管理相关接口
        /// <summary>
        /// 获取带线区域数据
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static BeltLineModel[] GetAreaList(String url, String token,int Id=0)
        {
            StringBuilder resource = new StringBuilder();
            // Id is always written, so the default of 0 still produces the query Id=0.
            resource.Append(string.Format("Id={0}", Id));
            return GetApiMethod<BeltLineModel[]>(url + "/api/BaseData/GetAreaList", resource.ToString(), token);
        }

        /// <summary>
        /// A factoryId or workshopId of -1, or an empty condition or value, leaves that parameter
        /// out, while paging is always appended. For example, factoryId=3 with the other arguments
        /// at their defaults gives FactoryId=3&amp;pageIndex=1&amp;pageSize=100.
        /// </summary>
        public static BeltLineModel[] GetBeltLineList(String url, String token,int factoryId=-1,int workshopId=-1,string condition="",string value="",int pageIndex=1,int pageSize=100)
        {
            StringBuilder resource = new StringBuilder();
            if (factoryId != -1)
            {
                resource.Append(string.Format("FactoryId={0}", factoryId));
            }
            if (workshopId != -1)
            {
                resource.Append(string.Format("&WorkshopId={0}", workshopId));
            }
            if (condition != "")
            {
                resource.Append("&Condition=" + condition);
            }
            if (value != "")
            {
                resource.Append("&Value=" + value);
            }
            resource.Append(string.Format("&pageIndex={0}", pageIndex));
            resource.Append(string.Format("&pageSize={0}", pageSize));
            return GetApiMethod<BeltLineModel[]>(url + "/api/BaseData/GetBeltLineList", resource.ToString(), token);
        }
        /// <summary>
        /// 获取品牌列表
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static BrandModel[] GetBrandList(String url, String token)
        {
            // An empty resource makes GetApi skip the '?' entirely, so the endpoint is requested
            // with no query string.
            return GetApiMethod<BrandModel[]>(url + "/api/BaseData/GetBrandList", "", token);
        }
        /// <summary>
        /// 获取工厂列表
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="ids">多个用逗号连接,*代表全部</param>
        /// <param name="condition">搜索条件 name/number</param>
        /// <param name="value"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static FactoryModel[] GetFactoryList(String url, String token,string ids="", string condition = "", string value = "", int pageIndex = 1, int pageSize = 100)
        {
            // Every part here starts with '&', and Trim('&') on the finished string removes the
            // leading one. With all defaults, &pageIndex=1&pageSize=100 becomes
            // pageIndex=1&pageSize=100.
            StringBuilder resource = new StringBuilder();
            if (ids != "")
            {
                resource.AppendFormat("&Ids={0}",ids);
            }
            if (condition != "")
            {
                resource.AppendFormat("&Condition={0}",condition);
            }
            if (value != "")
            {
                resource.AppendFormat("&Value={0}",value);
            }
            resource.AppendFormat("&pageIndex={0}", pageIndex);
            resource.AppendFormat("&pageSize={0}", pageSize);
            return GetApiMethod<FactoryModel[]>(url + "/api/BaseData/GetFactoryList", resource.ToString().Trim('&'), token);
        }
        /// <summary>
        /// 获取规格列表
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="id">对应productID</param>
        /// <returns></returns>
        public static GoodsModel[] GetGoodsList(String url, String token, int id)
        {
            string resource = string.Format("Id={0}",id);
            return GetApiMethod<GoodsModel[]>(url + "/api/BaseData/GetGoodsList", resource, token);
        }

        /// <summary>
        /// BatchNo is written without a leading '&amp;' and the later parts with one, so the final
        /// Trim is what cleans up an empty batchNo. For example, batchNo=B7 and ids=1,2 give
        /// BatchNo=B7&amp;Ids=1,2&amp;pageIndex=1&amp;pageSize=100.
        /// </summary>
        public static ProductionBatchNoModel[] GetProductionBatchList(String url, String token,string batchNo = "", string ids = "", int pageIndex = 1, int pageSize = 100)
        {
            StringBuilder resource = new StringBuilder();
            if (batchNo != "")
            {
                resource.Append("BatchNo=" + batchNo);
            }
            if (ids != "")
            {
                resource.Append("&Ids=" + ids);
            }
            resource.Append(string.Format("&pageIndex={0}&pageSize={1}", pageIndex, pageSize));
            return GetApiMethod<ProductionBatchNoModel[]>(url + "/api/BaseData/GetProductionBatchList", resource.ToString().Trim('&'), token);
        }
        public static ProductModel[] GetProductList(String url, String token,out int count,int brandID=-1, string productName = "", string productCode = "", string productBarCode="", int pageIndex = 1, int pageSize = 100)
        {
            count = 0;
            StringBuilder resource = new StringBuilder();
            if (brandID != -1)
            {
                resource.Append(string.Format("BrandID={0}", brandID));
            }
            if (productName != "")
            {
                resource.Append("&ProductName=" + productName);
            }
            if (productCode != "")
            {
                resource.Append("&ProductCode=" + productCode);
            }
            if (productBarCode != "")
            {
                resource.Append("&ProductBarCode=" + productBarCode);
            }
            resource.Append(string.Format("&pageIndex={0}&pageSize={1}", pageIndex,pageSize));
            // Unlike the plain list calls, this one goes through GetApiMethodToPages. That helper
            // sets count to the server's totalCount on success and to 0 on every failure path.
            return GetApiMethodToPages<ProductModel[]>(url + "/api/BaseData/GetProductList", resource.ToString().Trim('&'), token,out count);
        }

        /// <summary>
        /// 获取库房列表
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="pId">父节点ID，传-1不限制</param>
        /// <param name="type">库房类型 0:卷烟 1：彩烟，传-1不限制</param>
        /// <param name="useStatus">启用状态1启用0不启用</param>
        /// <param name="condition">查询条件code or name</param>
        /// <param name="isActive">激活状态1激活0不激活</param>
        /// <param name="value"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static WareHouseModel[] GetWareHouseList(String url, String token,out int count,int pId=-1,int type=-1,int useStatus=0,string condition="",int isActive=-1,string value="",int pageIndex=1, int pageSize=100)
        {
            count = 0;
            StringBuilder resource = new StringBuilder();
            if (pId != -1)
            {
                resource.Append(string.Format("PId={0}", pId));
            }
            if (type != -1)
            {
                resource.Append(string.Format("&Type={0}", type));
            }

            if (condition != "")
            {
                resource.Append("&Condition="+condition);
            }
            if (value != "")
            {
                resource.Append("&Value=" + value);
            }
            // UseStatus, IsActive and paging are always sent, so the defaults send UseStatus=0 and
            // IsActive=-1. Only pId, type, condition and value are dropped at their defaults. For
            // example, type=1 with the rest at defaults gives
            // Type=1&UseStatus=0&IsActive=-1&pageIndex=1&pageSize=100 after the Trim.
            resource.Append(string.Format("&UseStatus={0}&IsActive={1}&pageIndex={2}&pageSize={3}",useStatus,isActive, pageIndex, pageSize));
            return GetApiMethodToPages<WareHouseModel[]>(url + "/api/BaseData/GetWareHouseList", resource.ToString().Trim('&'), token,out count);
        }
        /// <summary>
        /// 获取一个待新增的库房编码
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static NumberModel GetWareHouseNumber(String url, String token)
        {
            return GetApiMethod<NumberModel>(url + "/api/BaseData/GetWareHouseNumber", "", token);
        }

        /// <summary>
        /// 获取车间列表
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="ids">多个用逗号连接,*显示全部</param>
        /// <param name="factoryId"></param>
        /// <param name="condition">查询条件name/number</param>
        /// <param name="value"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static WorkShopModel[] GetWorkShopList(String url, String token, string ids = "",int factoryId = -1, string condition = "", string value = "", int pageIndex = 0, int pageSize = 30)
        {

            StringBuilder resource = new StringBuilder();
            if (ids != "")
            {
                resource.Append("&Ids=" + ids);
            }
            if (factoryId!=-1)
            {
                resource.Append(string.Format("&FactoryId={0}", factoryId));
            }
            if (condition != "")
            {
                resource.Append("&Condition=" + condition);
            }
            if (value != "")
            {
                resource.Append("&Value=" + value);
            }
            // The defaults here are pageIndex 0 and pageSize 30, unlike the 1 and 100 used by most
            // other list calls. The result carries no total count.
            resource.Append(string.Format("&pageIndex={0}&pageSize={1}", pageIndex, pageSize));
            return GetApiMethod<WorkShopModel[]>(url + "/api/BaseData/GetWorkShopList", resource.ToString().Trim('&'), token);
        }
        /// <summary>
        /// 获取班组列表
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="condition"></param>
        /// <param name="value"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static WorkTeamModel[] GetWorkTeamList(String url, String token, string condition="", string value="",int pageIndex=1,int pageSize=100)
        {
            StringBuilder resource=new StringBuilder();
            if (condition != "")
            {
                resource.Append("&Condition="+condition);
            }
            if (value != "")
            {
                resource.Append("&Value=" + value);
            }
            resource.Append(string.Format("&pageIndex={0}&pageSize={1}", pageIndex,pageSize));
            // Both filters are optional and start with '&', so Trim('&') is needed whenever
            // condition is empty. With the defaults the query is pageIndex=1&pageSize=100.
            return GetApiMethod<WorkTeamModel[]>(url + "/api/BaseData/GetWorkTeamList", resource.ToString().Trim('&'), token);
        }
        #endregion

        #region 防伪码相关接口
        /// <summary>
        /// 下载编码数据包
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="packageUrl"></param>
        /// <returns></returns>
        public static Task<Stream> DownCodePackage(string url ,string token,string packageUrl)
        {
            // packageUrl is escaped, so a '?', '&' or '#' inside it stays part of the one value.
            string resource = "CodePackageUrl=" + Uri.EscapeDataString(packageUrl);
            // The download task is returned without being awaited. The caller awaits it, and
            // nothing in this class disposes the resulting stream.
            return GetApiDownloadData(url + "/api/CodeData/DownCodePackage", resource, token);
        }
        /// <summary>
        /// 编码管理-查询编码工单
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="useStatus">使用状态 -1不限 0未使用 1使用中 2匹配中 3匹配成功</param>
        /// <param name="labelType">标签类型 -1不限 0二维码 1条形码</param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="searchType">查询类型 -1不限 1工单编号 2批次编号 3订单编号</param>
        /// <param name="searchValue">查询条件</param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static CodeOrderModel[] GetCodeList(String url,String token,int useStatus=-1,int labelType=-1,string startTime="",string endTime="",int searchType=-1,string searchValue="",int pageIndex=0,int pageSize=30)
        {
            StringBuilder resource = new StringBuilder();
            // UseStatus comes first and is always sent, including -1, while the other filters are
            // skipped at -1 or empty. Only SearchValue is escaped, and StartTime and EndTime go in
            // as given. For example, labelType=0 and searchValue "A B" give
            // UseStatus=-1&LabelType=0&SearchValue=A%20B&pageIndex=0&pageSize=30.
            resource.Append(string.Format("UseStatus={0}", useStatus));
            if (labelType!=-1)
            {
                resource.Append(string.Format("&LabelType={0}", labelType));
            }
            if (startTime!="")
            {
                resource.Append("&StartTime="+startTime);
            }
            if (endTime!="")
            {
                resource.Append("&EndTime="+endTime);
            }
            if (searchType!=-1)
            {
                resource.Append(string.Format("&SearchType={0}",searchType));
            }
            if (searchValue!="")
            {
                resource.Append("&SearchValue="+Uri.EscapeDataString(searchValue));
            }
            resource.Append(string.Format("&pageIndex={0}&pageSize={1}", pageIndex, pageSize));
            return GetApiMethod<CodeOrderModel[]>(url + "/api/CodeData/GetCodeList", resource.ToString().Trim('&'), token);
        }

        /// <summary>
        /// 编码管理-更新编码工单启用状态
        /// </summary>
        /// <param name="url"></param>
        /// <param name="orderID"></param>
        /// <param name="useStatus">使用状态 -1不限 0未使用 1使用中 2匹配中 3匹配成功</param>
        /// <returns></returns>
        public static bool UpdateCodeStatus(String url,String token,int orderID,int useStatus)
        {
            CodeStatusViewModels statusModel = new CodeStatusViewModels();
            statusModel.OrderID = orderID;statusModel.UseStatus = useStatus;
            // The order ID and status travel as a JSON body. The bool result cannot tell a server
            // answer of false apart from a failed call, because both come back as false.
            return PostApiMethod<bool>(url + "/api/CodeData/UpdateCodeStatus", statusModel, token);
        }

        /// <summary>
        /// 通过喷码code删除关联关系
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="code">喷码</param>
        /// <returns></returns>
        public static bool DeleteCodeRelation(string url,string token,string code)
        {
            CodeDeleteViewModels deleteModel = new CodeDeleteViewModels();
            deleteModel.Code = code;
            // The code goes in the JSON body rather than the query, so it needs no URL escaping.
            return PostApiMethod<bool>(url + "/api/Operate/DeleteCodeRelation", deleteModel, token);
        }
        /// <summary>
        /// 编码查询-查询编码关联关系
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="custId"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static CodeListViewModels GetCodeList(String url,String token,int custId,string code)
        {
            // This overload takes a string fourth argument where the paged GetCodeList takes an
            // int, so a call shaped (url, token, int, string) binds here. Code is escaped, while
            // custId is written as a plain number.
            string resource = string.Format("custId={0}&Code={1}", custId, Uri.EscapeDataString(code));
            return GetApiMethod<CodeListViewModels>(url + "/api/Operate/GetCodeList", resource, token);
        }

        /// <summary>
        /// 获取编码反查大包列表
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="taskOrderNum"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static BigCodeRelationViewModels[] GetCodeRelationList(String url,String token,string taskOrderNum,int pageIndex=1,int pageSize=100)
        {
            // TaskOrderNum is inserted unescaped. With taskOrderNum=T1 and the defaults, the query
            // is TaskOrderNum=T1&pageIndex=1&pageSize=100.
            string resource = string.Format("TaskOrderNum={0}&pageIndex={1}&pageSize={2}", taskOrderNum,pageIndex,pageSize);
            return GetApiMethod<BigCodeRelationViewModels[]>(url + "/api/Operate/GetCodeRelationList", resource, token);
        }

        /// <summary>
        /// 关联修正-替换关联
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="oldWLCode"></param>
        /// <param name="newWLCode"></param>
        /// <param name="type">替换类型 1小包替换  2大包替换</param>
        /// <returns></returns>
        public static bool ReplaceCodeRelation(String url,String token,string oldWLCode,string newWLCode,int type)
        {
            CodeReplaceViewModels replaceModel = new CodeReplaceViewModels();
            replaceModel.OldWLCode = oldWLCode;
            replaceModel.NewWLCode = newWLCode;
            replaceModel.Type = type;
            // Type is forwarded without any check, so any int value reaches the server as given.
            return PostApiMethod<bool>(url + "/api/Operate/ReplaceCodeRelation", replaceModel, token);
        }
        #endregion

        #region 任务相关接口
        /// <summary>
        /// 任务管理-删除
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool DeleteTask(string url, string token,int id)
        {
            RootEntity tempEntity = new RootEntity();
            tempEntity.Id = id;
            // RootEntity serves only as a body of the form {"Id": n}, and FinishTask below uses it
            // the same way.
            return PostApiMethod<bool>(url+ "/api/Task/DeleteTask", tempEntity, token);
        }

        /// <summary>
        /// 任务管理-完成任务
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool FinishTask(string url, string token , int id)
        {
            RootEntity entity = new RootEntity();
            entity.Id = id;
            return PostApiMethod<bool>(url + "/api/Task/FinishTask", entity, token);
        }

        /// <summary>
        /// 获取任务配置
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="type">
        /// 类型：
        /// 'WorkTeamGroup'班组
        /// 'AutoRelationThreeToTwo'信号源参数设置-大包绑定小包数据
        /// 'AutoRelationTwoToOne'信号源参数设置-小包绑定条包数据
        /// x'FetchCodeRelationOrderCountSetting'大包关联:一次获取个工单关联
        /// x'FetchCodeRelationRecordCountSetting'大包关联:一次获取次关联
        /// 'SwarershRelationReadTimeSetting'大包关联:关联缓冲时间限制
        /// 'SwarershRelationNoReadTimeSetting'大包关联:不关联缓冲时间限制
        /// 'WorkTeamGroup_HandTimer'班组:工作时间
        /// 'CountingSpeedSetting'计数器设置
        /// 'VoiceBroadcastSetting'订单语音播报设置
        /// 'MachineSettingOperationTorIsCountSwitch'机器选择瓶嘴按钮是否显示
        /// 'MachineSettingOperationDeadlineIsCountSwitch'机器选择截止日期按钮是否显示
        /// 'MachineSettingOperationOperationIsCountSwitch'机器选择操作类型按钮是否显示
        /// 'MachineReadSettingIsReadLabelVerification'机器读码设置是否开启激光板标签校验
        /// 'RelationThreeToTwoSetting'信号源参数设置-条包数据关联签烟数据
        /// </param>
        /// <param name="key">配置的key 传null查询返回所有指定类型的key
        /// 'WorkTeamGroup'类型:key=班组ID
        /// 'AutoRelationThreeToTwo'=机器ID
        /// 'AutoRelationTwoToOne'=机器ID
        /// 'FetchCodeRelationRecordCountSetting':=机器ID
        /// 'SwarershRelationReadTimeSetting'=机器ID
        /// 'SwarershRelationNoReadTimeSetting'=机器ID
        /// 'WorkTeamGroup_HandTimer'=机器ID
        /// 'CountingSpeedSetting'=机器ID
        /// 'VoiceBroadcastSetting'=内部ID
        /// 'MachineSettingOperationTorIsCountSwitch'=机器ID
        /// 'MachineSettingOperationDeadlineIsCountSwitch'=机器ID
        /// 'MachineSettingOperationOperationIsCountSwitch'=机器ID
        /// 'MachineReadSettingIsReadLabelVerification'=机器ID
        /// 'RelationThreeToTwoSetting'=机器ID
        /// </param>
        /// <returns></returns>
        public static SettingViewModels[] GetSettingList(string url, string token, string type="", string key = "")
        {
            StringBuilder resource = new StringBuilder();
            // Type and Key are both always sent, even when empty, so the default call queries
            // Type=&Key=. Neither value is escaped.
            resource.Append("Type="+type);
            resource.Append("&Key=" + key);
            return GetApiMethod<SettingViewModels[]>(url + "/api/Task/GetSettingList", resource.ToString().Trim('&'), token);
        }
        /// <summary>
        /// 任务详情
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static TasklistModel GetTaskDetail(string url, string token, int id)
        {
            string resource = String.Format("Id={0}", id);
            return GetApiMethod<TasklistModel>(url + "/api/Task/GetTaskDetail", resource, token);
        }

        /// <summary>
        /// 任务列表
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="searchTimeType">时间类型 -1不限 1创建时间 2开始时间 3结束时间</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="searchType">查询类型 -1不限 1工单编号 2批次编号 3产品名称 4规格名称 5编码数据包ID</param>
        /// <param name="searchValue">查询条件</param>
        /// <param name="status">状态 -1不限 0未开始 1进行中 2匹配中 3已完成</param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static TasklistModel[] GetTaskList(string url,string token,int searchTimeType=-1,string beginTime="",string endTime="",int searchType=-1,string searchValue="",int status=0,int pageIndex=1,int pageSize=100)
        {
            // status defaults to 0, so a default call sends Status=0, and passing -1 omits it.
            // SearchTimeType is written without '&', and the final Trim removes the leading '&'
            // when it is absent. For example, searchValue=X and status=3 give
            // SearchValue=X&Status=3&pageIndex=1&pageSize=100.
            StringBuilder resource = new StringBuilder();
            if (searchTimeType != -1)
            {
                resource.Append(string.Format("SearchTimeType={0}", searchTimeType));
            }
            if (beginTime != "")
            {
                resource.Append("&BeginTime=" + beginTime);
            }
            if (endTime != "")
            {
                resource.Append("&EndTime=" + endTime);
            }
            if (searchType != -1)
            {
                resource.Append(string.Format("&SearchType={0}", searchType));
            }
            if (searchValue != "")
            {
                resource.Append("&SearchValue=" + Uri.EscapeDataString(searchValue));
            }
            if (status != -1)
            {
                resource.Append(string.Format("&Status={0}", status));
            }
            resource.Append(string.Format("&pageIndex={0}&pageSize={1}", pageIndex, pageSize));
            return GetApiMethod<TasklistModel[]>(url + "/api/Task/GetTaskList", resource.ToString().Trim('&'), token);
        }

        /// <summary>
        /// 获取任务编号
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static NumberModel GetTaskNumber(string url, string token)
        {
            return GetApiMethod<NumberModel>(url + "/api/Task/GetTaskNumber", "", token);
        }
        /// <summary>
        /// 任务保存更新
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="task"></param>
        /// <returns></returns>
        public static bool SaveTask(string url, string token, TasklistModel task)
        {
            // RestSharp serializes the whole TasklistModel as the JSON body.
            return PostApiMethod<bool>(url + "/api/Task/SaveTask", task, token);
        }


        /// <summary>
        /// 任务-大小包关联
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="task"></param>
        /// <returns></returns>
        public static bool TaskRelationThree(string url, string token, CodeRelationModel task)
        {
            // TaskRelationThree, TaskRelationTwo and TaskRelation all post the same
            // CodeRelationModel and differ only in the endpoint path.
            return PostApiMethod<bool>(url + "/api/Task/TaskRelationThree", task, token);
        }

        /// <summary>
        /// 任务-包条关联
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="task"></param>
        /// <returns></returns>
        public static bool TaskRelationTwo(string url, string token, CodeRelationModel task)
        {
            return PostApiMethod<bool>(url + "/api/Task/TaskRelationTwo", task, token);
        }

        /// <summary>
        /// 任务-恢复条包关联任务
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static int ResumeCodeRelationTwoTaskInfo(string url, string token)
        {
            // The result is an int, so a failed call cannot be told apart from a server result of
            // 0.
            return GetApiMethod<int>(url + "/api/Task/ResumeCodeRelationTwoTaskInfo", "", token);
        }

        /// <summary>
        /// 任务-烟盒到整箱关联
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="task"></param>
        /// <returns></returns>
        public static bool TaskRelation(string url, string token, CodeRelationModel task)
        {
            return PostApiMethod<bool>(url + "/api/Task/TaskRelation", task, token);
        }


        /// <summary>
        /// 任务-获取关联日志
        /// </summary>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <param name="batchNo">批次编号</param>
        /// <returns></returns>
        public static string[] GetRelationLog(String url, String token,string batchNo="")
        {

            StringBuilder resource = new StringBuilder();
            // BatchNo is always sent, empty by default, and it is not escaped.
            resource.Append("BatchNo=" + batchNo);
            return GetApiMethod<string[]>(url + "/api/Task/GetRelationLog", resource.ToString().Trim('&'), token);
        }
        #endregion


        #region 接口请求方法
        /// <summary>
        /// 不带JSON类型的GET接口请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="address"></param>
        /// <param name="resource"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static T GetApiMethod<T>(string address, string resource, string token)
        {
                // The payload is returned only when success is true and status is 200.
                // ResponseModel.status starts at 200, so a reply with success true and no status
                // field still counts as a success.
                var responseEntity = GetApi<ResponseModel<T>>(address, resource, token);
                if (responseEntity != null && responseEntity.success == true)
                {
                    if (responseEntity.status == 200)
                    {
                        return responseEntity.response;
                    }
                    else
                    {
                        // For any status other than 401, 403 or 500, the log text is just the
                        // number, so 501 logs "501". For 500 the detail comes from msgDev, while
                        // 401 and 403 use msg.
                        string statusStr = responseEntity.status.ToString();
                        switch (responseEntity.status)
                        {
                            case 401:
                                statusStr = "很抱歉，您无权访问该接口，请确保已经登录!详细信息:" + responseEntity.msg + ";";
                                break;
                            case 403:
                                statusStr = "很抱歉，您的访问权限等级不够，联系管理员!详细信息:" + responseEntity.msg + ";";
                                break;
                            case 500:
                                statusStr = String.Format("状态码:{0};错误信息:{1};", responseEntity.status, responseEntity.msgDev);
                                break;
                        }
                        // This log line is the only record of the server's error, because the
                        // caller receives only default(T).
                        DebugHelper.WriteLine(statusStr);
                        return default(T);
                    }
                }
                else
                {
                    // This branch covers both a null envelope and success being false. A false
                    // success is logged with this fixed text, and its msg is not shown.
                    DebugHelper.WriteLine("请求反馈数据为空！");
                    return default(T);
                }
        }

        /// <summary>
        /// 返回带分页头的方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="address"></param>
        /// <param name="resource"></param>
        /// <param name="token"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static T GetApiMethodToPages<T>(string address, string resource, string token,out int count)
        {
            // count is reset first, so every failure path leaves it at 0. On success it takes
            // totalCount from the DataPageModel envelope, which is read instead of ResponseModel.
            count = 0;
            var responseEntity = GetApi<DataPageModel<T>>(address, resource, token);
            if (responseEntity != null && responseEntity.success == true)
            {
                if (responseEntity.status == 200)
                {
                    //查询成功后获取分页头信息.

                    count = responseEntity.totalCount;
                    return responseEntity.response;
                }
                else
                {
                    string statusStr = responseEntity.status.ToString();
                    switch (responseEntity.status)
                    {
                        case 401:
                            statusStr = "很抱歉，您无权访问该接口，请确保已经登录!详细信息:" + responseEntity.msg + ";";
                            break;
                        case 403:
                            statusStr = "很抱歉，您的访问权限等级不够，联系管理员!详细信息:" + responseEntity.msg + ";";
                            break;
                        case 500:
                            // Unlike GetApiMethod, the 500 message here takes its detail from msg
                            // rather than msgDev.
                            statusStr = String.Format("状态码:{0};错误信息:{1};", responseEntity.status, responseEntity.msg);
                            break;
                    }
                    DebugHelper.WriteLine(statusStr);
                    return default(T);
                }
            }
            else
            {
                DebugHelper.WriteLine("请求反馈数据为空！");
                return default(T);
            }
        }

        /// <summary>
        /// 通过RestSharp封装的一个正常的GET方法，参数示例
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="resource">处理？开头之后的地址</param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static T GetApi<T>(string url, string resource, string token = "")
        {

            // With ThrowOnAnyError set, RestSharp throws when the request fails. Transport and
            // HTTP errors therefore reach the public wrappers as exceptions rather than as
            // default(T).
            var options = new RestClientOptions(url)
            {
                ThrowOnAnyError = true,
                MaxTimeout = 120000//120秒超时，等同于死等
            };
            // The client is built from the full endpoint URL and disposed when the method ends.
            using var client = new RestClient(options);
            var request = new RestRequest();

            //发送URL参数内容
            if (resource != "")
            {
                // The base URL is already the complete endpoint, so the resource carries only the
                // query string. For example, .../GetGoodsList with Id=7 requests
                // .../GetGoodsList?Id=7. The composed query is also written to the debug log.
                request.Resource = "?" + resource;
                DebugHelper.WriteLine(request.Resource);
            }

            //请求头设置
            if (!string.IsNullOrEmpty(token))
            {
                // The Bearer header is added only for a non-empty token, which is how Login sends
                // its request without one.
                request.AddHeader("Authorization", "Bearer " + token);
            }

            //同步执行
            var response = client.Execute(request);

            if (response.Content != null)
                DebugHelper.WriteLine(response.Content);
            // The raw body is logged first, then Json.NET deserializes it into whichever envelope
            // type the caller asked for.
            return JsonConvert.DeserializeObject<T>(response.Content);
        }

        /// <summary>
        /// 下载数据
        /// </summary>
        /// <param name="url"></param>
        /// <param name="resource"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static Task<Stream> GetApiDownloadData(string url, string resource, string token = "")
        {

            var options = new RestClientOptions(url)
            {
                ThrowOnAnyError = true,
                MaxTimeout = 120000//120秒超时，等同于死等
            };
            // Unlike GetApi, this client is not in a using block, because the returned task keeps
            // using it after this method returns.
            var client = new RestClient(options);
            var request = new RestRequest();

            //发送URL参数内容
            if (resource != "")
            {
                request.Resource = "?" + resource;
            }

            //请求头设置
            if (!string.IsNullOrEmpty(token))
            {
                // No response is read here. The Bearer header is the last setup step before the
                // stream download starts.
                request.AddHeader("Authorization", "Bearer " + token);
            }
            //异步执行
            return client.DownloadStreamAsync(request); 
        }


        /// <summary>
        /// PostMethod
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="address"></param>
        /// <param name="body"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static T PostApiMethod<T>(string address, object body,string token)
        {
            // The envelope rules are the same as in GetApiMethod, except in the failure branch
            // below, where a msg sent with success false is logged.
            var responseEntity = PostApi<ResponseModel<T>>(address, body, token);
            if (responseEntity != null && responseEntity.success == true)
            {
                if (responseEntity.status == 200)
                {
                    return responseEntity.response;
                }
                else
                {
                    string statusStr = responseEntity.status.ToString();
                    switch (responseEntity.status)
                    {
                        case 401:
                            statusStr = "很抱歉，您无权访问该接口，请确保已经登录!详细信息:"+responseEntity.msg+";";
                            break;
                        case 403:
                            statusStr = "很抱歉，您的访问权限等级不够，联系管理员!详细信息:" + responseEntity.msg + ";";
                            break;
                        case 500:
                            statusStr = String.Format("状态码:{0};错误信息:{1};",responseEntity.status,responseEntity.msgDev);
                            break;
                    }
                    DebugHelper.WriteLine(statusStr);
                    return default(T);
                }
            }
            else
            {
                // ResponseModel.msg starts as an empty string, so a reply that omits msg logs an
                // empty line. Only an explicit null msg falls through to the fixed text.
                if (responseEntity!=null&&responseEntity.msg!=null)
                {
                    DebugHelper.WriteLine(responseEntity.msg);               
                }
                else
                {
                    DebugHelper.WriteLine("请求反馈数据为空！");
                }
                return default(T);
            }
        }


        /// <summary>
        /// 正常的Post方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url">必须是完整接口地址</param>
        /// <param name="body">接口参数</param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static T PostApi<T>(string url,Object body=null, string token="")
        {
            var options = new RestClientOptions(url)
            {
                ThrowOnAnyError = true,
                MaxTimeout = 120000//120秒超时，等同于死等
            };
            // The client is created from the full endpoint URL and disposed at the end. A POST
            // sends no query string, so all parameters go in the body.
            using var client = new RestClient(options);
            var request = new RestRequest();
            //请求方式POST
            request.Method = Method.Post;
            //请求头设置
            if (!string.IsNullOrEmpty(token))
            {
                request.AddHeader("Authorization", "Bearer " + token);
            }
            // Accept asks for a JSON reply, which is what the Json.NET call below expects.
            request.AddHeader("Accept", "application/json");

            //发送Body内容
            request.AddJsonBody(body);

            //同步执行
            var response = client.Execute(request);

            // The request body goes through RestSharp's JSON serializer, while the reply is read
            // with Json.NET, so the outgoing and incoming models use different serializers.
            if (response.Content != null)
                DebugHelper.WriteLine(response.Content);
            return JsonConvert.DeserializeObject<T>(response.Content);
        }
        #endregion

    }
}
