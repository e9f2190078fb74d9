/*
 * Row type for MyFun.OutputExcel, which writes its five properties to sheet columns 0 to 4 in
 * declared order.
 */
namespace QUARANIA.Model
{
    public class tpdzDgvModel
    {
        public string PRD_NO { get; set; }
        public string NAME { get; set; }
        public decimal QTY { get; set; }
        public decimal UP { get; set; }
        public decimal AMTN { get; set; }
    }
}
