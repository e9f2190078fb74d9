/*
 * Holds a user's code and name as two settable strings.
 */
namespace QUARANIA
{
    public class USER
    {
        public string USR { get; set; }
        public string Name { get; set; }
    }
}
