/*
 * Plain record of a Code, NAME, PK2_UT string and decimal QTY; no logic.
 */
namespace QUARANIA
{
    public class HuoPin
    {
        public string Code { get; set; }
        public string NAME { get; set; }
        public string PK2_UT { get; set; }
        public decimal QTY { get; set; }
    }
}
