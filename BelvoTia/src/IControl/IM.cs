/*
 * An empty class in the IControl namespace with no members.
 */
namespace BelvoTia.IControl
{
    public class IM
    {
        public IM() { }
    }
}
