/*
 * Plain data holder with an integer id and a text Description, each a property over its own
 * private backing field.
 */
using System.Web;

namespace RadControlsWebTeste
{
    public class Product
    {
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
