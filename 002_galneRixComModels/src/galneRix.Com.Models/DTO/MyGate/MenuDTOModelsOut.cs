namespace galneRix.Com.Models.DTO.MyGate
{
    /// <summary>
    /// Gets or sets the item id.
    /// </summary>
    /// <value>The item id.</value>
    /// <summary>
    /// Gets or sets the position.
    /// </summary>
    /// <value>The position.</value>
    /// <summary>
    /// Gets a value indicating whether this instance is page.
    /// </summary>
    /// <value><c>true</c> if this instance is page; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is permission.
    /// </summary>
    /// <value><c>true</c> if this instance is permission; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets the permission identifier.
    /// </summary>
    /// <value>The permission identifier.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is permission active.
    /// </summary>
    /// <value><c>true</c> if this instance is permission active; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance has children.
    /// </summary>
    /// <value><c>true</c> if this instance has children; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets a value indicating whether this instance is expandable.
    /// </summary>
    /// <value><c>true</c> if this instance is expandable; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets the parent menu item identifier.
    /// </summary>
    /// <value>The parent menu item identifier.</value>
    /// <summary>
    /// Gets or sets the menu section identifier.
    /// </summary>
    /// <value>The menu section identifier.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is menu section customer centric.
    /// </summary>
    /// <value><c>true</c> if this instance is menu section customer centric; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets the name of the menu section.
    /// </summary>
    /// <value>The name of the menu section.</value>
    /// <summary>
    /// Gets or sets the role identifier.
    /// </summary>
    /// <value>The role identifier.</value>
    /// <summary>
    /// Gets or sets the menu page identifier.
    /// </summary>
    /// <value>The menu page identifier.</value>
    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    /// <summary>
    /// Gets or sets the description for tooltip.
    /// </summary>
    /// <value>The description for tooltip.</value>
    /// <summary>
    /// Gets or sets a value indicating whether [show page in menu].
    /// </summary>
    /// <value><c>true</c> if [show page in menu]; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets a value indicating whether [ignore registry permission].
    /// </summary>
    /// <value><c>true</c> if [ignore registry permission]; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets the page pattern.
    /// </summary>
    /// <value>The page pattern.</value>
    public class MenuItemDTOOut
    {
        /// <summary>
        /// Id is text while ParentMenuItemId is a number, so linking a child to its parent needs a
        /// conversion between the two.
        /// </summary>
        public string? Id { get; set; }
        public string? Position { get; set; }
        /// <summary>
        /// Computed, not stored: true only when MenuPageId has a value and IsPermission is false.
        /// With MenuPageId 7 and IsPermission false it is true; setting IsPermission turns it
        /// false. It has no setter, so input cannot set it.
        /// </summary>
        public bool IsPage { get { return MenuPageId.HasValue && !IsPermission; } }
        public bool IsPermission { get; set; }
        /// <summary>
        /// PermissionId is a plain int, so an item without one reads as 0 rather than null.
        /// </summary>
        public int PermissionId { get; set; }
        public bool IsPermissionActive { get; set; }
        public bool HasChildren { get; set; }
        /// <summary>
        /// Mirrors HasChildren and has no setter; change HasChildren to change it.
        /// </summary>
        public bool IsExpandable { get { return HasChildren; } }
        public int? ParentMenuItemId { get; set; }
        public int? MenuSectionId { get; set; }
        /// <summary>
        /// Nullable, unlike MenuSectionDTOOut.IsCustomerCentric, so null stays distinct from false.
        /// </summary>
        public bool? IsMenuSectionCustomerCentric { get; set; }
        public string MenuSectionName { get; set; }
        public int? RoleId { get; set; }
        public int? MenuPageId { get; set; }
        public string Name { get; set; }
        public string DescriptionForTooltip { get; set; }
        /// <summary>
        /// ShowPageInMenu and IgnoreRegistryPermission are nullable, so a missing value stays null
        /// instead of becoming false.
        /// </summary>
        public bool? ShowPageInMenu { get; set; }
        public bool? IgnoreRegistryPermission { get; set; }
        public string PagePattern { get; set; }
    }

    /// <summary>
    /// Gets or sets the identifier.
    /// </summary>
    /// <value>The identifier.</value>
    /// <summary>
    /// Gets or sets the pattern.
    /// </summary>
    /// <value>The pattern.</value>
    /// <summary>
    /// Gets or sets a value indicating whether [manage gas].
    /// </summary>
    /// <value><c>true</c> if [manage gas]; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets a value indicating whether [manage ee].
    /// </summary>
    /// <value><c>true</c> if [manage ee]; otherwise, <c>false</c>.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is customer centric.
    /// </summary>
    /// <value><c>true</c> if this instance is customer centric; otherwise, <c>false</c>.</value>
    public class MenuPageDTOOut
    {
        public int Id { get; set; }
        public string Pattern { get; set; }
        /// <summary>
        /// ManageGas and ManageEE are independent flags; a page may have both, one or neither.
        /// </summary>
        public bool ManageGas { get; set; }
        public bool ManageEE { get; set; }
        public bool IsCustomerCentric { get; set; }
    }

    /// <summary>
    /// Gets or sets the menu section identifier.
    /// </summary>
    /// <value>The menu section identifier.</value>
    /// <summary>
    /// Gets or sets the name of the menu section.
    /// </summary>
    /// <value>The name of the menu section.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is menu section customer centric.
    /// </summary>
    /// <value><c>true</c> if this instance is menu section customer centric; otherwise, <c>false</c>.</value>
    public class MenuSectionDTOIn
    {
        /// <summary>
        /// Nullable here while MenuSectionDTOOut.Id is not, so a request may leave the identifier
        /// out.
        /// </summary>
        public int? Id { get; set; }
        public string Name { get; set; }
        public bool IsCustomerCentric { get; set; }
    }

    /// <summary>
    /// Gets or sets the identifier.
    /// </summary>
    /// <value>The identifier.</value>
    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    /// <summary>
    /// Gets or sets a value indicating whether this instance is menu section customer centric.
    /// </summary>
    /// <value><c>true</c> if this instance is menu section customer centric; otherwise, <c>false</c>.</value>
    public class MenuSectionDTOOut
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsCustomerCentric { get; set; }
    }
}
