/*
 * Immutable pair of a category id and a norm text, both set once by the constructor and exposed
 * read-only.
 */
namespace Bralerio.TalmeRia.App.LinkedStandards
{
    public class Standard
    {
        private int fieldCategoryId;
        public int CategoryId { get { return fieldCategoryId; } }

        private string fieldNorm;
        public string Norm { get { return fieldNorm; } }

        public Standard(int id, string norm)
        {
            this.fieldCategoryId = id;
            this.fieldNorm = norm;
        }
    }
}
