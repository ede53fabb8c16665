/*
 * Pulls the component_verify_ticket out of an XML push in three steps. The constructor loads the
 * outer XML. GetEncrypt reads its Encrypt node and AES-decrypts it with the shared encoding key.
 * GetTicket parses the decrypted XML into a dictionary of root child nodes and converts that to a
 * model. A missing outer XML gives null at each step rather than an exception.
 */
using DormeVik;
using static DormeVik.EnumSet;
using IxsaRo;
using IxsaRo.Component_Verify_Ticket;
using QuareVan.ErrorInfo;
using QuareVan.WeChatCrypt;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;

namespace QuareVan.MiniApps
{
    public class Component_Verify_Ticket : MiniAppBase
    {
        private XmlHelper _xmlHelper = null;

        /// <summary>
        /// A null or empty string leaves _xmlHelper null, which the getters below treat as no data.
        /// </summary>
        public Component_Verify_Ticket(string xmlString)
        {
            if (string.IsNullOrEmpty(xmlString))
            {

            }
            else
            {
                _xmlHelper = new XmlHelper(xmlString);
            }
        }

        /// <summary>
        /// 获取AppId
        /// </summary>
        /// <returns></returns>
        private string GetAppId()
        {
            if (_xmlHelper == null)
            {
                return null;
            }
            string AppId = _xmlHelper.GetValue("AppId");
            return AppId;
        }


        /// <summary>
        /// 获取密文
        /// </summary>
        /// <returns></returns>
        private string GetEncrypt()
        {
            if (_xmlHelper == null)
            {
                return null;
            }
            string Encrypt = _xmlHelper.GetValue("Encrypt");

            // The app id field is passed by reference, so this call can change that shared static
            // value.
            return Cryptography.AES_decrypt(Encrypt,WeChatBaseParameter.SEncodingAESKey,ref WeChatBaseParameter.component_appid);
        }


        /// <summary>
        /// 获取ComponentVerifyTicket
        /// </summary>
        /// <returns></returns>
        public string GetTicket()
        {
            
            string xmlString = GetEncrypt();
            if (string.IsNullOrEmpty(xmlString))
            {
                return null;
            }

            XmlHelper xmlHelper = new XmlHelper(xmlString);
            Dictionary<string, string> rootChildrenNodesdic = xmlHelper.GetRootChildrenNodes();

            // A push with any other InfoType is not a ticket push and gives null.
            if (rootChildrenNodesdic["InfoType"] != "component_verify_ticket")
            {
                return null;
            }
            Component_Verify_TicketModel Component_Verify_TicketModel = DataConversionHelper.DicConvertModel<Component_Verify_TicketModel>(rootChildrenNodesdic);
            // Null means no ticket push or nothing to decrypt, while an empty string means the
            // dictionary did not convert to a model.
            return Component_Verify_TicketModel!=null? Component_Verify_TicketModel.ComponentVerifyTicket:string.Empty;
        }

    }
}
