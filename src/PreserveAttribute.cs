/*
 * Declares an attribute whose only member is a public AllMembers flag.
 */
using System;

namespace FFImageLoading
{
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
    }
}
