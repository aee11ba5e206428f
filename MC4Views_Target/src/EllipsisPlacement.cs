/*
 * Ellipsis placement choices: none, center, left or right.
 */
namespace MC4Views_Target
{
    public enum EllipsisPlacement
    {
        None,
        Center,
        Left,
        Right
    }
}
