/*
 * Keeps the component token's expiry time in a static field and fetches a new token from a verify
 * ticket only once that time has passed, storing it through BrilaVik_Component_Access_TokenOpera.
 * Get reads the token straight from the store. Because _overTime starts at class initialization
 * time, the first Insert after that always fetches.
 */
using System;
using IxsaRo.Component_Access_Token;
using QuareVan.MiniApps;
using DalreZa;

namespace ObreRia
{
    /// <summary>
    /// 第三方token接口操作
    /// </summary>
    public class Component_Access_Token
    {
        /// <summary> 
        /// 过期时间
        /// </summary>
        static DateTime _overTime = DateTime.Now;

        /// <summary>
        /// 锁对象
        /// </summary>
        static object component_verify_ticketLock = new object();

        /// <summary>
        /// 插入
        /// </summary>
        public static bool Insert(string component_verify_ticket)
        {
            bool result = true;
            // Double-checked: the outer test skips the lock while the token is valid, and the
            // inner test stops a thread that waited on the lock from fetching again after another
            // thread has moved _overTime forward.
            if (_overTime <= DateTime.Now)
            {
                lock (component_verify_ticketLock)
                {
                    if (_overTime <= DateTime.Now)
                    {
                        Component_Access_TokenModel component_Access_TokenModel
                                                         = QuareVan.MiniApps.Component_Access_Token
                                                                     .Get(component_verify_ticket)
                                                                     .Result;
                        if (component_Access_TokenModel != null)
                        {
                               BrilaVik_Component_Access_TokenOpera component_Access_TokenOpera = new BrilaVik_Component_Access_TokenOpera();
                               component_Access_TokenOpera.Insert(component_Access_TokenModel);
                               // _overTime moves forward only after a successful fetch; a null
                               // model leaves it unchanged, so the next call tries again.
                               _overTime = component_Access_TokenModel.OverTime;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
            }
            // Also true when no refresh was due, so true does not mean a fetch happened.
            return result;
        }


        /// <summary>
        /// 获取
        /// </summary>
        public static string Get()
        {
            BrilaVik_Component_Access_TokenOpera component_Access_TokenOpera = new BrilaVik_Component_Access_TokenOpera();
            string component_Access_Token = component_Access_TokenOpera.GetToken();
            return component_Access_Token;
        }
    }
}
