/*
 * Plain bill-of-materials row with settable properties only; property names must match result
 * columns when filled through dbHelper.Query.
 */
namespace QUARANIA
{
    public class Bom
    {
        public int ITM { get; set; }
        public string PRD_NO { get; set; }
        public string ID_NO { get; set; }       
        public decimal hQTY { get; set; }
        public decimal bQTY { get; set; }
        public decimal LOS_RTO { get; set; }
        public string pName { get; set; }
        public string WH_NO { get; set; }
    }
}
