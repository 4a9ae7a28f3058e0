using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the menu item identifier.
    /// </summary>
    /// <value>The menu item identifier.</value>
    /// <summary>
    /// Gets or sets the permission identifier.
    /// </summary>
    /// <value>The permission identifier.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is permission enabled.
    /// </summary>
    /// <value><c>true</c> if this instance is permission enabled; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets the role identifier.
    /// </summary>
    /// <value>The role identifier.</value>
    /// <summary>
    /// Gets or sets the menu section identifier.
    /// </summary>
    /// <value>The menu section identifier.</value>
    /// <summary>
    /// Gets or sets the parent menu item identifier.
    /// </summary>
    /// <value>The parent menu item identifier.</value>
    /// <summary>
    /// Gets or sets the menu page identifier.
    /// </summary>
    /// <value>The menu page identifier.</value>
    /// <summary>
    /// Gets or sets the name of the menu page.
    /// </summary>
    /// <value>The name of the menu page.</value>
    /// <summary>
    /// Gets or sets a value indicating whether [ignore registry permissions on page].
    /// </summary>
    /// <value><c>true</c> if [ignore registry permissions on page]; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is menu section customer centric.
    /// </summary>
    /// <value><c>true</c> if this instance is menu section customer centric; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets the custom value.
    /// </summary>
    /// <value>The custom value.</value>
    public class MenuItemDTOIn
    {
        /// <summary>
        /// MenuItemId is text, while the section, parent and page identifiers below are numbers.
        /// </summary>
        public string? MenuItemId { get; set; }
        /// <summary>
        /// PermissionId is nullable here but a plain int in MenuItemDTOOut.
        /// </summary>
        public int? PermissionId { get; set; }
        public bool IsPermissionEnabled { get; set; }
        /// <summary>
        /// RoleId is a plain int, so an omitted role reads as 0.
        /// </summary>
        public int RoleId { get; set; }
        public int? MenuSectionId { get; set; }
        public int? ParentMenuItemId { get; set; }
        public int? MenuPageId { get; set; }
        public string MenuPageName { get; set; }
        public bool IgnoreRegistryPermissionsOnPage { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from false.
        /// </summary>
        public bool? IsMenuSectionCustomerCentric { get; set; }
        public string CustomValue { get; set; }
    }

    /// <summary>
    /// Gets or sets the role identifier.
    /// </summary>
    /// <value>The role identifier.</value>
    /// <summary>
    /// Gets or sets the parent section identifier.
    /// </summary>
    /// <value>The parent section identifier.</value>
    /// <summary>
    /// Gets or sets the type identifier.
    /// </summary>
    /// <value>The type identifier.</value>
    /// <summary>
    /// Gets or sets the section identifier.
    /// </summary>
    /// <value>The section identifier.</value>
    /// <summary>
    /// Gets or sets the page category identifier.
    /// </summary>
    /// <value>The page category identifier.</value>
    /// <summary>
    /// Gets or sets the menu page ids.
    /// </summary>
    /// <value>The menu page ids.</value>
    public class MenuItemPermissionsDTOIn
    {
        public int RoleId { get; set; }
        /// <summary>
        /// These identifiers are text, while RoleId above is an int.
        /// </summary>
        public string? ParentSectionId { get; set; }
        public string? TypeId { get; set; }
        public string? SectionId { get; set; }
        public string? PageCategoryId { get; set; }
        /// <summary>
        /// Starts as an empty list, so leaving it unset enumerates nothing instead of throwing.
        /// </summary>
        public IEnumerable<string> MenuPageIds { get; set; } = new List<string>();
    }

    /// <summary>
    /// Gets or sets the role identifier.
    /// </summary>
    /// <value>The role identifier.</value>
    /// <summary>
    /// Gets or sets the section ids.
    /// </summary>
    /// <value>The section ids.</value>
    public class MenuSectionsDTOIn
    {
        public int RoleId { get; set; }
        /// <summary>
        /// Starts as an empty list, so an unset value holds no sections rather than null.
        /// </summary>
        public List<int> SectionIds { get; set; } = new List<int>();
    }
}
