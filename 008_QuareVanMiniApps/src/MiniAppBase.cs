/*
 * Handles responses for the mini program API classes. Each derived call supplies a delegate that
 * performs the HTTP request and returns the raw JSON, and one of three wrappers turns that JSON
 * into a result. WXCommunicationReturn fills a WXCommunicationReturnModel with either a
 * deserialized Result or a ReturnErrorMsgModel, and can replace errmsg from a code dictionary.
 * WeChatReturn yields only the errcode/errmsg model. Every wrapper catches thrown exceptions, and
 * the typed ones report them as errcode -2.
 */
using DormeVik;
using IxsaRo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace QuareVan.MiniApps
{
    public class MiniAppBase
    {
        public MiniAppBase()
        {

        }

        #region 通用的共同部分
        /// <summary>
        /// Fills only the error part and leaves Result as it was, which is null when called from
        /// the first WXCommunicationReturn overload.
        /// </summary>
        protected static WXCommunicationReturnModel<T> GetErrorMsgModel<T>(string json, WXCommunicationReturnModel<T> wXCommunicationReturnModel)
        {
            WeChatReturnMsgModel weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(json);
            wXCommunicationReturnModel.ReturnErrorMsgModel = weChatReturnMsgModel;
            return wXCommunicationReturnModel;
        }

        /// <summary>
        /// Both catch blocks call this, so any exception, including one from deserialization or
        /// reflection, surfaces as errcode -2 with a fixed message and no Result.
        /// </summary>
        protected static WXCommunicationReturnModel<T> GetExceptionMsgModel<T>(WXCommunicationReturnModel<T> wXCommunicationReturnModel)
        {
            wXCommunicationReturnModel.Result = default(T);
            WeChatReturnMsgModel weChatReturnMsgModel = new WeChatReturnMsgModel()
            {
                errcode = -2,
                errmsg = "请联系管理员",
            };
            wXCommunicationReturnModel.ReturnErrorMsgModel = weChatReturnMsgModel;
            return wXCommunicationReturnModel;
        }

        protected static WXCommunicationReturnModel<T> WXCommunicationReturn<T>(Func<string> expression) where T : class,new()
        {
            WXCommunicationReturnModel<T> wxCommunicationreturn = new WXCommunicationReturnModel<T>();
            T t = null;
            try
            {
                string json = expression.Invoke();
                // A null or empty body leaves both Result and ReturnErrorMsgModel null.
                if (!string.IsNullOrEmpty(json))
                {
                    // A body without errcode, or with errcode 0, is a success.
                    if (!json.Contains("errcode") || JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(json).errcode == 0)
                    {
                        t = JsonHelper.DeserializeJsonToObject<T>(json);
                    }
                    else
                    {
                        wxCommunicationreturn = GetErrorMsgModel<T>(json, wxCommunicationreturn);
                    }
                }
                wxCommunicationreturn.Result = t;
            }
            catch (Exception e)
            {
                wxCommunicationreturn = GetExceptionMsgModel<T>(wxCommunicationreturn);
            }
            return wxCommunicationreturn;
        }

        /// <summary>
        /// Deserializes straight into T and reads its errcode property by reflection, so T must
        /// have a readable int errcode, or else the lookup or cast throws and the catch gives the
        /// -2 result. Example: a body with errcode 5, where the dictionary has key 5, gives Result
        /// null and errmsg replaced by that entry.
        /// </summary>
        protected static WXCommunicationReturnModel<T> WXCommunicationReturn<T>(Func<string> expression, Dictionary<int, string> errCodeDic) where T : class,new()
        {
            WXCommunicationReturnModel<T> wxCommunicationreturn = new WXCommunicationReturnModel<T>();
            T t = null;

            try
            {
                string json = expression.Invoke();

                // Unlike the first overload, an empty body here never assigns Result, so it keeps
                // the model's default.
                if (!string.IsNullOrEmpty(json))
                {
                    t = JsonHelper.DeserializeJsonToObject<T>(json);
                    var type = t.GetType();
                    var property = type.GetProperty("errcode");
                    if ((int)property.GetValue(t) != 0)
                    {
                        WeChatReturnMsgModel weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(json);
                        if (errCodeDic != null)
                        {
                            if (errCodeDic.Keys.Contains(weChatReturnMsgModel.errcode))
                            {
                                weChatReturnMsgModel.errmsg = errCodeDic[weChatReturnMsgModel.errcode];
                            }
                        }
                        t = null;
                        wxCommunicationreturn.ReturnErrorMsgModel = weChatReturnMsgModel;
                    }

                    wxCommunicationreturn.Result = t;
                }
            }
            catch (Exception e)
            {
                wxCommunicationreturn = GetExceptionMsgModel<T>(wxCommunicationreturn);
            }

            return wxCommunicationreturn;
        }

        /// <summary>
        /// Returns null when the body is empty or anything throws, because the catch swallows the
        /// exception without setting a model.
        /// </summary>
        protected static WeChatReturnMsgModel WeChatReturn(Func<string> expression, Dictionary<int, string> errCodeDic = null)
        {
            WeChatReturnMsgModel weChatReturnMsgModel = null;

            try
            {
                string json = expression.Invoke();

                if (!string.IsNullOrEmpty(json))
                {
                    weChatReturnMsgModel = JsonHelper.DeserializeJsonToObject<WeChatReturnMsgModel>(json);
                    if (errCodeDic != null)
                    {
                        if (errCodeDic.Keys.Contains(weChatReturnMsgModel.errcode))
                        {
                            weChatReturnMsgModel.errmsg = errCodeDic[weChatReturnMsgModel.errcode];
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }

            return weChatReturnMsgModel;
        }
            #endregion
        }
}
