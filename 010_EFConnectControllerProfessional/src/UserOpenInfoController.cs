/*
 * Stores and reads user open-info rows keyed by open ID. The routed actions pass lambdas to
 * `RouteReurn` from the base controller. `Insert` maps the incoming `UserOpenInfoModel` to a table
 * row, and before saving it resolves the city, province and country to a city ID from the common
 * city tables. `GetOpenInfo` returns only the nickname and the head image URL.
 */
using EF.Connect.Modules;
using EF_Connect_Model ;
using EF.Connect.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Linq.Expressions;
using EF_Connect_Model.Professional.Login;

namespace EF_Connect_Controller.Professional
{
    public class UserOpenInfoController : TopController
    {
        public UserOpenInfoController(brilavik_applet_wechat_managerEntities context) : base(context)
        {   
        }

		
        [HttpPost("Insert")]
        public IActionResult Post([FromBody]UserOpenInfoModel userOpenInfoModel)
        {

            return RouteReurn<bool>(() => Insert(userOpenInfoModel));

        }

        [HttpGet("IsExist/{openId}")]
        public IActionResult GetIsExist(string openId)
        {
            return RouteReurn<bool>(() => isExist(openId));
        }

        [HttpGet("GetOpenInfo/{openId}")]
        public IActionResult GetOpenInfoByopenId(string openId)
        {
            return RouteReurn<UserOpenInfoModel>(() => GetOpenInfo(openId));
        }
        [HttpPut]
        public void Put()
        {

            try
            {


            }
            catch (Exception e)
            {

            }
            finally
            {
                _context.Dispose();
            }
        }

        [HttpDelete]
        public void Delete()
        {

            try
            {


            }
            catch (Exception e)
            {

            }
            finally
            {
                _context.Dispose();
            }
        }
        /// <summary>
        /// This is public like the actions, and it returns true if any row carries this openId.
        /// </summary>
        public bool isExist(string openId)
        {
            return _context
                .BrilaVik_UserOpenInfoTableSet
                .Any(openInfo => openInfo.OpenId == openId);

        }
        public bool Insert(UserOpenInfoModel userOpenInfoModel)
        {

            // The address is resolved before the row is built, giving the city ID, 0 when no city
            // matches, or -1 when the query throws.
            var addrId = SelectAddressId(userOpenInfoModel.city, userOpenInfoModel.province, userOpenInfoModel.country);

            var insertModel = new BrilaVik_UserOpenInfoTable()
            {
                Nickname = userOpenInfoModel.nickname,
                OpenId = userOpenInfoModel.openid,
                SexId = userOpenInfoModel.sex,
                Headimgurl = userOpenInfoModel.headimgurl,
                UnionId = userOpenInfoModel.unionid
            };
            // Only a positive ID is written, so 0 and -1 leave CityId at its default.
            if (addrId> 0)
            {
                insertModel.CityId = addrId;
            }
           

            _context.BrilaVik_UserOpenInfoTableSet.Add(insertModel);
            // The result is true whenever SaveChanges completes, and errors surface as exceptions
            // to the caller.
            return _context.SaveChanges() < 0 ? false : true;

        }

        private int SelectAddressId(string city, string province, string country)
        {
            int result;
            try
            {
                // The query walks from the city to its province and on to that province's country,
                // comparing country with CountryEnShort. SingleOrDefault gives 0 when nothing
                // matches and throws when two cities match, which the catch block turns into -1.
                result = _context.BrilaVik_CommonCityTableSet.Where(addr => addr.BrilaVik_CommonProvinceTable.BrilaVik_CommonCountryTable.CountryEnShort == country && addr.BrilaVik_CommonProvinceTable.ProvinceName == province && addr.CityName == city)
                    .Select(addr => addr.ID).SingleOrDefault();
            }
            catch (Exception e)
            {
                result = -1;
            }
            return result;

        }

        private UserOpenInfoModel GetOpenInfo(string openId)
        {
            // Only nickname and headimgurl are projected, and the other model fields stay at their
            // defaults. The result is null when the openId has no row, and SingleOrDefault throws
            // when the openId has more than one.
            return _context.BrilaVik_UserOpenInfoTableSet
                .Where(open => open.OpenId == openId)
                .Select(open => new UserOpenInfoModel()
                {
                    nickname = open.Nickname,
                    headimgurl = open.Headimgurl
                }).SingleOrDefault();
        }


    }
}
