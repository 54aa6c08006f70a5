/*
 * SessionParameters holds per-session context: the data source, the selected port and country, and
 * whichever desktop user, web contact, chauffeur, supplier or contractor is logged in. UserId and
 * PortId are computed from those members on each read.
 */
namespace JalneNia.CommonClasses
{
    public class SessionParameters
    {
        public string DataSourceLink { get; set; }
        public string DataSource { get; set; }
        public Port SelectedPort { get; set; }
        public Country SelectedCountry { get; set; }
        public User ApplicationUser { get; set; }
        public Contact webApplicationUser { get; set; }
        public Chauffeur LoggedChauffeur { get; set; }
        public long? WebPortalUserId { get; set; }
        public Supplier Supplier { get; set; }
        public Contractor Contractor { get; set; }
        public string permissions { get; set; }
        /// <summary>
        /// ApplicationUser wins whenever it is set, even if its Id is null. WebPortalUserId is used
        /// only when ApplicationUser is null.
        /// </summary>
        public long? UserId { get {
                if (this.ApplicationUser != null)
                    return this.ApplicationUser.Id;
                else
                    return this.WebPortalUserId;
            } }
        /// <summary>
        /// This is null when no port is selected.
        /// </summary>
        public long? PortId { get { return this.SelectedPort?.Id; } }
    }
}
