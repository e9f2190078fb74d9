/*
 * Plain record pairing a code and name with a decimal total quantity.
 */
namespace QUARANIA
{
    public class InResult
    {
        public string code { get; set; }
        public string name { get; set; }
        public decimal tolQTY { get; set; }
    }
}
