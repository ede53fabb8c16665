/*
 * Entity model that pairs a Guid OpenId with an optional login record, reachable through its login
 * navigation property.
 */
using EF.Connect.Map;
using Microsoft.EntityFrameworkCore;
using System;

namespace EF.Connect.Models
{
    public class BrilaVik_OpenIdTable : DataBaseModel
    {
        // Constructors
        public BrilaVik_OpenIdTable()
        {

        }

        // Navigation Props
        public virtual BrilaVik_LoginTable BrilaVik_LoginTable { get; set; }

        // Properties
        public Guid OpenId { get; set; }
        /// <summary>
        /// Nullable, so an OpenId row can exist with no login linked to it.
        /// </summary>
        public Guid? LoginId { get; set; }
    }
}
