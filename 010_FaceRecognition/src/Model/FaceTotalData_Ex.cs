/*
 * Mirrors FaceTotalData field for field, except that its age list holds FaceAgeData_Ex items;
 * PeopleTotal starts at 0 and the other properties start null.
 */
using System.Collections.Generic;

namespace FaceRecognition.Model
{
    public class FaceTotalData_Ex
    {
        private long _pTotal;
        public long PeopleTotal
        {
            get { return _pTotal; }
            set { _pTotal = value; }
        }

        public FaceHoursData FaceHoursData { get; set; }

        public List<FaceAgeData_Ex> FaceAgeDataList { get; set; }

        public FaceSexData FaceSexData { get; set; }

        public BuyData BuyData { get; set; }

        public CustomerFlow CustomerFlow { get; set; }

    }
}
