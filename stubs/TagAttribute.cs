// Stand-in for Enterprise Library's Policy Injection block, which no package registry serves
// here: only the tag attribute that the SAL marks its interface methods with.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.PolicyInjection
{
    /// <summary>
    /// Marks a method or class with a tag that policies can match on.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class TagAttribute : Attribute
    {
        private readonly string tag;

        /// <summary>
        /// Constructs a tag attribute.
        /// </summary>
        /// <param name="tag">The tag.</param>
        public TagAttribute(string tag)
        {
            this.tag = tag;
        }

        /// <summary>
        /// Gets the tag.
        /// </summary>
        public string Tag
        {
            get { return tag; }
        }
    }
}
