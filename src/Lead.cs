/*
 * Class with no members; the tests add instances to a results list.
 */
namespace Obsalin
{
    public class Lead
    {
    }
}
