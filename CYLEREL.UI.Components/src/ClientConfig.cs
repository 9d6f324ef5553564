/*
 * Manages the client's connection settings in two places. A per-user XML file holds the member
 * code and offline key, and the HttpRuntime cache holds the API host, the SignalR server and the
 * org code. SetSaasConfig sends the code and key to the server named by the DRAVOLIAApiHost app
 * setting, fills the three cache entries from its reply, and rewrites the XML file. HasCache
 * succeeds at once when all three cache entries are set; otherwise it rebuilds them from the file
 * through SetSaasConfig. HasInit checks the file first and then calls HasCache. Each returns a
 * success flag and a message, and catches exceptions instead of throwing them.
 */
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.SystemSetting;
using BriroVan;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace CYLEREL.UI.Components
{
    public static class ClientConfig
    {
        /// <summary>
        /// Per-user file under LocalApplicationData\dravolia, holding the member code and offline
        /// key.
        /// </summary>
        private static string ConfigFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\dravolia" + "\\InitConfig.xml";

        /// <summary>
        /// 是否有初始化客户端环境
        /// </summary>
        public static KeyValuePair<bool, string> HasInit
        {
            get
            {
                try
                {
                    var configFile = ConfigFile;
                    if (configFile == null)
                    {
                        // Throwing with an empty message jumps to the catch below, so a missing
                        // file gives a false result with an empty message rather than error text.
                        throw new Exception(string.Empty);
                    }
                    if (System.IO.File.Exists(ConfigFile) == false)
                    {
                        throw new Exception(string.Empty);
                    }

                    XElement root = null;
                    try
                    {
                        root = XElement.Load(configFile);//所有配置，包括库存
                    }
                    catch (Exception ex)
                    {
                        BriroVan.LogHelper.WriteLog("解析InitConfig.xml异常：" + ex.ToString());
                        // A file that cannot be parsed is deleted, so later checks report the
                        // client as not set up instead of failing on the same file again.
                        DeleteXMLFile();
                        throw new Exception(string.Empty);
                    }
                    // XElement.Element returns null for a missing element, so a file without
                    // MemberCode or OffLineKey throws here, and the catch turns that into a false
                    // result.
                    var memberCode = root.Element("MemberCode").Value;
                    var offLineKey = root.Element("OffLineKey").Value;


                    if (string.IsNullOrWhiteSpace(memberCode) || string.IsNullOrWhiteSpace(offLineKey))
                    {
                        throw new Exception(string.Empty);
                    }
                    else
                    {
                        // A valid file alone is not enough: the server addresses must also be in
                        // the cache, and HasCache may have to fetch them from the server.
                        var hascache = HasCache;
                        if (!hascache.Key) { throw new Exception(hascache.Value); }
                        return new KeyValuePair<bool, string>(true, string.Empty);
                    }

                }
                catch (Exception ex)
                {
                    return new KeyValuePair<bool, string>(false, ex.Message);
                }
            }
        }
        public static KeyValuePair<bool, string> HasCache
        {
            get
            {
                try
                {
                    // Fast path: when all three values are already cached, no file is read and no
                    // request is made.
                    var apiHost = System.Web.HttpRuntime.Cache.Get("ApiHost") as string;
                    var signalRServer = System.Web.HttpRuntime.Cache.Get("SignalRServer") as string;
                    var orgCode = System.Web.HttpRuntime.Cache.Get("OrgCode") as string;
                    if (!string.IsNullOrWhiteSpace(apiHost)
                        && !string.IsNullOrWhiteSpace(signalRServer)
                        && !string.IsNullOrWhiteSpace(orgCode))
                    {
                        return new KeyValuePair<bool, string>(true, string.Empty);
                    }
                    else
                    {
                        var configFile = ConfigFile;
                        if (configFile == null)
                        {
                            throw new Exception(string.Empty);
                        }
                        if (System.IO.File.Exists(ConfigFile) == false)
                        {
                            throw new Exception(string.Empty);
                        }

                        // Unlike HasInit, this load has no inner catch, so a malformed file is
                        // reported through the outer catch and left in place.
                        var root = XElement.Load(configFile);
                        var memberCode = root.Element("MemberCode").Value;
                        var offLineKey = root.Element("OffLineKey").Value;
                        // Sends the stored credentials to the server again; on success
                        // SetSaasConfig also refills the cache and rewrites the file.
                        var res = SetSaasConfig(new DRAVOLIA.Fee.Model.SystemSetting.OfflineMemberModel
                        {
                            MemberCode = memberCode,
                            OffLineKey = offLineKey
                        });
                        if (!res.Key)
                        {
                            // Only this exact server message deletes the stored file and forces a
                            // fresh setup; any other failure, such as a network error, keeps the
                            // file and returns its text.
                            if (res.Value == "序列码不匹配")
                            {
                                DeleteXMLFile();
                                throw new Exception(string.Empty);
                            }
                            throw new Exception(res.Value);
                        }

                        return new KeyValuePair<bool, string>(true, string.Empty);
                    }
                }
                catch (Exception ex)
                {
                    BriroVan.LogHelper.WriteLog("HasCache", ex);
                    return new KeyValuePair<bool, string>(false, ex.Message);
                }
            }
        }

        /// <summary>
        /// 设置Saas环境
        /// </summary>
        /// <param name="offlineInfo">服务端生成的SaaS离线包信息</param>
        /// <returns>是否成功</returns>
        public static KeyValuePair<bool, string> SetSaasConfig(OfflineMemberModel offlineInfo)
        {
            try
            {
                string err = string.Empty;
                string ip = ConfigurationAppSettingString.GetAppSettingString("DRAVOLIAApiHost");
                // err is filled through ref when the request fails, and is used below only when
                // the reply is empty.
                var res = BriroVan.WebApiMethod.Request($@"http://{ip}/SysOfflineMember/GetMemberInfo?memberCode={offlineInfo.MemberCode}&offLineKey={offlineInfo.OffLineKey}", "GET", "", "JSON", ref err);

                // An empty reply reports the request's own error text if there is any, otherwise a
                // generic network message.
                if (string.IsNullOrWhiteSpace(res))
                {
                    if (!string.IsNullOrWhiteSpace(err))
                    {
                        throw new KnownException(err);
                    }
                    throw new KnownException("网络异常，请重试!");
                }
                var jo = JObject.Parse(res);
                // A ResultCode of 500 turns the server's Message into this method's failure text;
                // that is the text HasCache compares against.
                if (jo["ResultCode"].ToObject<int>() == 500)
                    throw new Exception(jo["Message"].ToObject<string>());
                var model = jo["Data"].ToObject<OfflineMemberModel>();//获取客户端信息

                if (model == null)
                {
                    throw new KnownException("验证失败，请确认后重新输入！");
                }
                //防止乱清除配置，验证更精细
                if (string.IsNullOrWhiteSpace(model.MemberCode) || string.IsNullOrWhiteSpace(model.OffLineKey) || string.IsNullOrWhiteSpace(model.OffLineSFYApiWeb) || string.IsNullOrWhiteSpace(model.OffLineSignalRServer))
                {
                    // All four fields must be non-blank before anything is cached or written, so
                    // an incomplete reply never replaces a working configuration.
                    throw new KnownException("客户端配置异常，请联系信息技术中心!");
                }

                //设置网络地址
                System.Web.HttpRuntime.Cache.Insert("OrgCode", model.MemberCode);
                // This is the value that the Do helpers in BaseForm and BaseControl put in front
                // of each request name.
                System.Web.HttpRuntime.Cache.Insert("ApiHost", model.OffLineSFYApiWeb);
                System.Web.HttpRuntime.Cache.Insert("SignalRServer", model.OffLineSignalRServer);//缓存


                // The rewritten file holds only OffLineKey and MemberCode under an appSettings
                // root. The server addresses live only in the in-process cache, so after a restart
                // HasCache has to ask the server again.
                XmlDocument doc = new XmlDocument();
                XmlNode dec = doc.CreateXmlDeclaration("1.0", "utf-8", "");
                doc.AppendChild(dec);

                XmlNode root = doc.CreateElement("appSettings");
                doc.AppendChild(root);
                CreateNode(doc, root, "OffLineKey", model.OffLineKey);//离线密匙（用于客户端和相应服务器解密大库密码，如密匙不正确，则服务器不能正常解密大库密码）
                CreateNode(doc, root, "MemberCode", model.MemberCode);//企业码
 
                try
                {
                    var path = ConfigFile;
                    // XmlDocument.Save does not create the dravolia folder. A write failure is
                    // only printed to the console, and success is still returned with the cache
                    // already set.
                    doc.Save(path);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }

                return new KeyValuePair<bool, string>(true, string.Empty);
            }
            catch (Exception ex)
            {
                BriroVan.LogHelper.WriteLog("SetSaasConfig", ex);
                return new KeyValuePair<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// 根据键获取值
        /// </summary>
        public static string GetXMLValueByKey(string key)
        {
            // Returns null for a blank key. A missing file or element throws here uncaught, unlike
            // in the properties above.
            var xmlFile = ConfigFile;
            if (string.IsNullOrWhiteSpace(key) || string.IsNullOrWhiteSpace(xmlFile))
            {
                return null;
            }
            XElement root = XElement.Load(xmlFile);
            return root.Element(key).Value;
        }

        /// <summary>
        /// Appends a child element with no namespace whose text is value.
        /// </summary>
        public static void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// Removes the stored credentials if the file exists; HasInit then reports the client as
        /// not set up.
        /// </summary>
        public static void DeleteXMLFile()
        {
            if (System.IO.File.Exists(ConfigFile))
            {
                System.IO.File.Delete(ConfigFile);
            }
        }
    }
}
