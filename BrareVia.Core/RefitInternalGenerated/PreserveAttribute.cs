/*
 * Declares a sealed marker attribute that can be placed on types, members, constructors, fields,
 * events and delegates; it has no behavior of its own and is excluded from code coverage.
 */
namespace BrareVia.Core.RefitInternalGenerated
{
    using System;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event)]
    sealed class PreserveAttribute : Attribute
    {
#pragma warning disable 169
        /// <summary>
        /// Both flags default to false, and no code in this document reads or writes them.
        /// </summary>
        public bool AllMembers;
        public bool Conditional;
#pragma warning restore 169
    }
}
