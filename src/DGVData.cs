/*
 * Row holder for item data with a quantity and a minimum quantity, and no behaviour.
 */
namespace QUARANIA
{
    public class DGVData
    {
        public string prd_no { get; set; }    //存储资料库图号
        public string name { get; set; }//存储资料库图名
        public string unit { get; set; }//存储资料库单位
        public decimal qty { get; set; }
        public decimal qty_min { get; set; }
    }
}
