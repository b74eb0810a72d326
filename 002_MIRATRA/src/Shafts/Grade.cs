/*
 * Stores one shaft grade as an id with a decimal diameter and length, and derives parameter names
 * from the id by prefixing D or L. The id is fixed at construction, while both values stay
 * writable.
 */
namespace Bralerio.TalmeRia.App.Shafts
{
    public class Grade
    {
        /// <summary>
        /// Prefixes shared by DiameterName and LengthName.
        /// </summary>
        public const string DIAMETER_PREFIX = "D";
        public const string LENGTH_PREFIX = "L";
        private int fieldId;
        private decimal fieldDiameter;
        private decimal fieldLength;

        public int Id
        {
            get
            {
                return this.fieldId;
            }
        }

        public decimal DiameterValue
        {
            get
            {
                return this.fieldDiameter;
            }
            set
            {
                this.fieldDiameter = value;
            }
        }

        public decimal LengthValue
        {
            get
            {
                return this.fieldLength;
            }
            set
            {
                this.fieldLength = value;
            }
        }

        public string DiameterName
        {
            get
            {
                // For id 3 this gives "D3", and LengthName gives "L3" for the same grade.
                return Grade.DIAMETER_PREFIX + this.fieldId.ToString();
            }
        }

        public string LengthName
        {
            get
            {
                return Grade.LENGTH_PREFIX + this.fieldId.ToString();
            }
        }

        public Grade(int id, decimal diameter, decimal length)
        {
            this.fieldId = id;
            this.fieldDiameter = diameter;
            this.fieldLength = length;
        }
    }
}
