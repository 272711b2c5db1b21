/*
 * Lists three selection modes, LINEAR, STANDAR and MANUAL_ENTRY, numbered 0, 1 and 2 by default.
 */
namespace SAM
{
    public enum eSelection
    {
        LINEAR, STANDAR, MANUAL_ENTRY
    }
}
