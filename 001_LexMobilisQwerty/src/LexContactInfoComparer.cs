/*
 * Sorts LexContactInfo objects by their name field for non-generic sorting APIs that take an
 * IComparer.
 */
using System.Collections.Generic;


namespace LexMobilis_Qwerty
{
    internal class LexContactInfoComparer : System.Collections.IComparer
    {

        #region IComparer Members

        int System.Collections.IComparer.Compare(object x, object y)
        {
            // Any argument that is not a LexContactInfo makes these casts throw.
            LexContactInfo left = (LexContactInfo)x;
            LexContactInfo right = (LexContactInfo)y;

            return string.Compare(left.name, right.name);
        }

        #endregion IComparer Members
    }
}
