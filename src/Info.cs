using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MongoDB.Bson;

namespace AspWithMongo
{
    public class Info      // The inofrmation from our Person schema
    {
        /// <summary>
        /// Named _id so the driver binds each document's _id element to it; without it, reading
        /// documents fails.
        /// </summary>
        public ObjectId _id { get; set; }     // Note that a primary key member must always be defined
        public String personId { get; set; }
        public String Name { get; set; }
    }
}
