using System;
using System.Reflection;

namespace KMSRestApi.Areas.HelpPage.ModelDescriptions
{
    /// <summary>
    /// Interface for providing documentation for model descriptions.
    /// </summary>
    public interface IModelDocumentationProvider
    {
        /// <summary>
        /// Gets the documentation for a given member.
        /// </summary>
        /// <param name="member">The <see cref="MemberInfo"/> to document.</param>
        /// <returns>The documentation or <see langword="null"/> if no documentation is available.</returns>
        string GetDocumentation(MemberInfo member);

        /// <summary>
        /// Gets the documentation for a given type.
        /// </summary>
        /// <param name="type">The <see cref="Type"/> to document.</param>
        /// <returns>The documentation or <see langword="null"/> if no documentation is available.</returns>
        string GetDocumentation(Type type);
    }
}
