// Stand-in for the host program's API: the failures raised in a transaction and what a
// preprocessor answers to them, as plain types.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithCommit,
        WaitForUserInput,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Invalid,
        Default,
        DeleteElements,
        FixElements,
        UnlockConstraints
    }

    public class FailureDefinitionId : IEquatable<FailureDefinitionId>
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public bool Equals(FailureDefinitionId other) => !(other is null) && other.Guid == Guid;

        public override bool Equals(object obj) => Equals(obj as FailureDefinitionId);

        public override int GetHashCode() => Guid.GetHashCode();

        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a is null ? b is null : a.Equals(b);

        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("0E5C4F41-6B8A-4C1D-9F21-7A3B5D2E8C10"));
        }
    }

    /// <summary>One failure, with the resolutions already tried on it.</summary>
    public class FailureMessageAccessor
    {
        readonly FailureDefinitionId id;

        /// <summary>
        /// In Revit these accessors come from the transaction and have no public constructor. Here
        /// the caller lists the failure and the resolutions already tried, and
        /// GetAttemptedResolutionTypes returns that list as it was given.
        /// </summary>
        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutionTypes)
        {
            this.id = id;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => id;
    }

    public class FailuresAccessor
    {
        readonly IList<FailureMessageAccessor> messages;

        public FailuresAccessor(IList<FailureMessageAccessor> messages)
        {
            this.messages = messages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => messages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => failure.AttemptedResolutionTypes;
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}
