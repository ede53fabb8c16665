/*
 * Adds a common map location (an address plus X and Y points) unless an identical one is already
 * stored, and returns the outcome through RouteReurn. The duplicate check runs before a static
 * lock, then again inside it, so concurrent requests in the same process cannot both insert the
 * same location.
 */
using EF.Connect.Modules;
using EF_Connect_Model.Professional.Common;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;
using EF.Connect.Models;

namespace EF_Connect_Controller.Professional
{
    /// <summary>
    /// 常用地图地址相关接口
    /// </summary>
    public class CommonMapInfoController : TopController
    {
        public CommonMapInfoController(brilavik_applet_wechat_managerEntities context) :base(context){
        }

        /// <summary>
        /// 插入常用地图地址
        /// </summary>
        /// <param name="commonMapModel"></param>
        /// <returns></returns>
        /// <remarks>
        /// {
        ///  "Address": "侧地图地址",
        ///  "PointX": 11111,
        ///  "PointY": 23
        ///  }
        /// </remarks>
        [HttpPost("Insert")]
        public IActionResult PostInsert([FromBody]CommonMapModel commonMapModel)
        {
            return RouteReurn(()=>Insert(commonMapModel));
        }

        private bool Insert(CommonMapModel commonMapModel) {

            bool temp = true;
            // The unlocked pre-check lets the duplicate case return true without waiting for the
            // lock. All three fields must match, so the same address at 11111/23 versus 11111/24
            // becomes a new row.
            bool hasAny = _context.BrilaVik_CommonMapInfoSet.Any(map => map.Address == commonMapModel.Address && map.PointX == commonMapModel.PointX && map.PointY == commonMapModel.PointY);
            if (!hasAny)
            {
                lock (mapLock)
                {
                    // Re-checked under the lock because another request may have inserted the same
                    // location between the first check and acquiring the lock.
                    hasAny = _context.BrilaVik_CommonMapInfoSet.Any(map => map.Address == commonMapModel.Address && map.PointX == commonMapModel.PointX && map.PointY == commonMapModel.PointY);
                    if (!hasAny)
                    {
                        _context.BrilaVik_CommonMapInfoSet.Add(new BrilaVik_CommonMapInfo()
                        {
                            ID=Guid.NewGuid(),
                            Address = commonMapModel.Address,
                            PointX = commonMapModel.PointX,
                            PointY = commonMapModel.PointY
                        }
                    );
                        temp = _context.SaveChanges() >= 0 ? true : false;
                    }
                }
            }

            // True both when a row was saved and when the location already existed.
            return temp;

        }
        /// <summary>
        /// Static, so one lock is shared by every controller instance in the process; it does not
        /// coordinate separate processes.
        /// </summary>
        static Object mapLock = new Object();
    }
}
