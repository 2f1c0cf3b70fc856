/*
 * A name-value collection whose keys match by exact ordinal comparison, so case matters.
 */
using System;
using System.Collections.Specialized;

public sealed class ParameterCollection : NameValueCollection {
    public ParameterCollection() : base(StringComparer.Ordinal) { }
}
