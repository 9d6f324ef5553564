/*
 * Plain data shapes for navigation: a named group with an icon and a list of named menus with
 * icons.
 */
using System.Collections.Generic;

namespace CYLEREL.UI.Components
{
    public class Nav
    {
        public string Name { get; set; }
        public string Icon { get; set; }
        public List<Menu> Menus { get; set; }
    }
    public class Menu
    {
        public string Name { get; set; }
        public string Icon { get; set; }
    }
}
