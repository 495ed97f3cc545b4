using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MongoDB.Driver;                              // 1. Import MongoDB Driver namespace
using MongoDB.Driver.Builders;                    // 2. Import using Driver.Builders namespace

namespace AspWithMongo
{
    public partial class Create : System.Web.UI.Page
    {
        /// <summary>
        /// A new page object is built for each request, so this field starts empty on every
        /// postback.
        /// </summary>
        String name = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void showButton_Click(object sender, EventArgs e)
        {
            List<Info> personList = new List<Info>();    // 4. Creates list collection to get records

            var connectionString = System.Configuration.ConfigurationManager.AppSettings["connectionString"]; // 5. Reads connection string for MongoDB server
            var server = MongoServer.Create(connectionString);  // 6. Gets MongoDB server from connection string

            var database = server.GetDatabase("test");    // 7. Gets test database
            var collection = database.GetCollection<Info>("persons");   // 8. Gets persons collection

            foreach (Info per in collection.FindAll())     //10. Loops, over persons collection, returning all records with FindAll
            {
                // Each name gets a leading space, so "Ann" then "Bob" gives " Ann Bob". An empty
                // collection leaves the label blank.
                name = name + " " + per.Name;            // 11. Concatenates names
                personList.Add(per);                    // 12. Adds to list   
            }

            // The names come from the database, so they are HTML-encoded before being shown as
            // label text.
            nameLabel.Text = HttpUtility.HtmlEncode(name);                    // 13. Displays results
        }
    }
}
