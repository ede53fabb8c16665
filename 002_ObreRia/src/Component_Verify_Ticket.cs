/*
 * Passes the received XML string to QuareVan.MiniApps.Component_Verify_Ticket and returns the
 * ticket it extracts, without storing it or refreshing any token.
 */
using IxsaRo;
using DalreZa;
using QuareVan.MiniApps;
using IxsaRo.Component_Access_Token;
namespace ObreRia
{
    /// <summary>
    /// 接受到的ticket处理类
    /// </summary>
    public class Component_Verify_Ticket
    {
        /// <summary>
        /// 解密获取Ticket
        /// </summary>
        /// <param name="xmlString"></param>
        public static string GetTicket(string xmlString)
        {
            QuareVan.MiniApps.Component_Verify_Ticket component_Verify_Ticket = new QuareVan.MiniApps.Component_Verify_Ticket(xmlString);
            string result = component_Verify_Ticket.GetTicket();
            return result;
        }
    }
}
