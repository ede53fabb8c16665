/*
 * Stores distinct country/province/city triples in the user open-info address table and checks
 * whether a triple is present. Both routed actions pass a lambda to `RouteReurn` from the base
 * controller, and that lambda yields a bool. Inserting checks for the triple and adds it only when
 * it is absent, under a lock shared by all instances.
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
using EF_Connect_Model.Professional.Geography;

namespace EF_Connect_Controller.Professional
{
    public class UserOpenInfoAddressController : TopController
    {
        public UserOpenInfoAddressController(brilavik_applet_wechat_managerEntities context) : base(context)
        {   
        }

		
        [HttpPost("Insert")]
        public IActionResult PostInsert([FromBody]CityModel cityModel)
        {

            return RouteReurn<bool>(() => this.Insert(cityModel.City, cityModel.Province, cityModel.Country));

        }


        [HttpGet("IsExist/{country}/{province}/{city}")]
        public IActionResult GetIsExist(string country, string province, string city)
        {
            // The route is in country/province/city order but IsExist takes city first, so the
            // arguments are passed by position in reverse.
            return RouteReurn<bool>(() => IsExist(city, province, country));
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

        private bool IsExist(string city, string province, string country)
        {
            return _context.BrilaVik_UserOpenInfoAddressTableSet
                .Any(addr => addr.Country == country && addr.Province == province && addr.City == city);
        }

        /// <summary>
        /// The lock is static, so it serializes inserts across every instance of this controller in
        /// one process.
        /// </summary>
        private static object insertLock = new object();
        private bool Insert(string city, string province, string country)
        {
            if (!IsExist(city, province, country))
            {
                lock (insertLock)
                {
                    // The triple is checked again inside the lock because another request may have
                    // inserted it after the first check.
                    if(!IsExist(city, province, country))
                    {
                        _context.BrilaVik_UserOpenInfoAddressTableSet.Add(
                            new BrilaVik_UserOpenInfoAddressTable()
                            {
                                Country = country,
                                Province = province,
                                City = city
                            }
                        );
                        return _context.SaveChanges() < 0 ? false : true;
                    }
                }
            }
            // This is reached when the triple already exists, so an existing address counts as
            // success.
            return true;
        }
    }
}
