/*
 * Web endpoints over the country, province and city tables. A GET tells whether a city exists
 * under the named province of the country with the given English short name, and a POST adds the
 * province and city when they are missing. Results go through TopController's RouteReurn. The
 * insert logic is a public NonAction method, so other code can call it directly.
 */
using EF.Connect.Models;
using EF.Connect.Modules;
using EF_Connect_Model.Professional.Geography;
using Microsoft.AspNetCore.Mvc;
using System.Linq;

namespace EF_Connect_Controller.Professional
{
    /// <summary>
    /// 城市：国家按英文简写查找，省、市不存在时新增
    /// </summary>
    public class CommonCityController : TopController
    {
        public CommonCityController(brilavik_applet_wechat_managerEntities context) : base(context)
        {
        }
        [HttpGet("IsExistByCountryEnShort/{country}/{province}/{city}")]
        public IActionResult GetIsExistByCountryEnShort(string country, string province, string city)
        {
            return RouteReurn(() => _context.BrilaVik_CommonCityTableSet.Any(c => c.CityName == city
                && c.BrilaVik_CommonProvinceTable.ProvinceName == province
                && c.BrilaVik_CommonProvinceTable.BrilaVik_CommonCountryTable.CountryEnShort == country));
        }
        [HttpPost("InsertByEnShortCountry")]
        public IActionResult PostInsertByEnShortCountry([FromBody] CityModel cityModel)
        {
            return RouteReurn(() => InsertByEnShortCountry(cityModel.Country, cityModel.Province, cityModel.City));
        }

        /// <summary>
        /// 插入市级（已存在时不重复插入），国家不存在时返回false
        /// </summary>
        [NonAction]
        public bool InsertByEnShortCountry(string country, string province, string city)
        {
            // Projecting to int? makes a missing country give null rather than 0.
            var countryId = _context.BrilaVik_CommonCountryTableSet.Where(c => c.CountryEnShort == country).Select(c => (int?)c.ID).FirstOrDefault();
            if (countryId == null)
            {
                return false;
            }
            // An existing province of that country with the same name is reused; otherwise one is
            // added and saved at once so the city row below can refer to its ID.
            var provinceRow = _context.BrilaVik_CommonProvinceTableSet.FirstOrDefault(p => p.CountryId == countryId && p.ProvinceName == province);
            if (provinceRow == null)
            {
                provinceRow = new BrilaVik_CommonProvinceTable() { CountryId = countryId, ProvinceName = province };
                _context.BrilaVik_CommonProvinceTableSet.Add(provinceRow);
                _context.SaveChanges();
            }
            // Repeating a call with the same names adds nothing and still returns true.
            if (!_context.BrilaVik_CommonCityTableSet.Any(c => c.ProvinceId == provinceRow.ID && c.CityName == city))
            {
                _context.BrilaVik_CommonCityTableSet.Add(new BrilaVik_CommonCityTable() { ProvinceId = provinceRow.ID, CityName = city });
                _context.SaveChanges();
            }
            return true;
        }
    }
}
