/*
 * Declares an empty public group type that has no members.
 */
namespace PrinoVex.UIFramework
{
    public class XPListViewGroup
    {
    }
}
