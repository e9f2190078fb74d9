/*
 * Plain record: code, name and unit strings plus a decimal quantity.
 */
namespace QUARANIA
{
    public class InList
    {
        public string 编号 { get; set; }
        public string 名称 { get; set; }
        public string 单位 { get; set; }
        public decimal 数量 { get; set; }
    }
}
