/*
 * Font styles for text drawing; Score is the only one defined.
 */
namespace Nostalgya
{
    public enum FontStyle
    {
        Score
    }
}
