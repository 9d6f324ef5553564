/*
 * Plain data holder for a person's name, birthday and address fields, with no validation.
 */
using System;

namespace Winforms.Plugins.Shared
{
    public class Person
    {
        public string First { get; set; }
        public string Last { get; set; }
        public DateTime Birthday { get; set; }
        public string StreetAddress { get; set; }
        public string City { get; set; }
        public string County { get; set; }
    }
}
