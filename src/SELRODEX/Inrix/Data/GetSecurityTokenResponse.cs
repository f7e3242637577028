/*
 * Plain shapes for a security-token reply: AuthResponse carries an AuthToken with its Expiry and
 * Value, a list of server paths (each with Type, Region and Value), and a single ServerPath
 * string.
 */
using System;
using System.Collections.Generic;

namespace SELRODEX.Inrix.Data
{
    public class GetSecurityTokenResponse
    {
        public InrixAuthResponse AuthResponse { get; set; }
    }

    public class InrixAuthResponse
    {
        public InrixAuthResponseAuthToken AuthToken { get; set; }

        /// <summary>
        /// Holds one entry per path, each tagged with its own Type and Region, separately from the
        /// single ServerPath string.
        /// </summary>
        public List<InrixAuthResponseServerPath> ServerPaths { get; set; }

        public string ServerPath { get; set; }
    }

    public class InrixAuthResponseAuthToken
    {
        public DateTime Expiry { get; set; }

        public string Value { get; set; }
    }

    public class InrixAuthResponseServerPath
    {
        public string Type { get; set; }
        public string Region { get; set; }

        public string Value { get; set; }
    }
}
