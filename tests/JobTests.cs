/*
 * Checks that request and response contracts come through a DataContractSerializer round trip with
 * their values intact. Each test builds contracts in memory, passes them through RoundTrip, and
 * compares the copies with the originals member by member. Lists are compared as sequences of
 * tuples, so both the values and their order must survive. Fields left unset are checked too, to
 * show they come back null or false and do not pick up a neighbour's value. Distinct values for
 * every member mean a member read into the wrong place fails the comparison.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using mellevan.web.shared.constants;
using mellevan.web.shared.contracts.models.Media;
using mellevan.web.shared.contracts.models.MproDefs;
using mellevan.web.shared.contracts.models.Navigation;
using mellevan.web.shared.contracts.models.PartStatuses;
using mellevan.web.shared.contracts.models.PdaUsers;
using mellevan.web.shared.contracts.models.PermissionGroup;
using mellevan.web.shared.contracts.models.Products;
using mellevan.web.shared.contracts.models.QxAudits;
using mellevan.web.shared.contracts.models.QxForms;
using mellevan.web.shared.contracts.models.QxForms.QxQuestionTypes;
using mellevan.web.shared.contracts.models.Resources;
using mellevan.web.shared.contracts.models.Settings;
using mellevan.web.shared.contracts.models.Slas;
using mellevan.web.shared.contracts.models.TaskCategories;
using mellevan.web.shared.contracts.models.Teams;
using mellevan.web.shared.contracts.models.TimesheetTypes;
using mellevan.web.shared.contracts.models.UserSettingProfile;
using mellevan.web.shared.contracts.models.Vendors;
using mellevan.web.shared.contracts.models.WebReport;
using mellevan.web.shared.contracts.models.WebUserPermissions;
using mellevan.web.shared.contracts.models.WebUsers;
using mellevan.web.shared.enumerations;
using mellevan.web.shared.models.DocStores;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.Media;
using mellevan.web.shared.models.PartStatuses;
using mellevan.web.shared.models.PermissionAssetGroups;
using mellevan.web.shared.models.PermissionCrmContactGroups;
using mellevan.web.shared.models.PermissionJobGroups;
using mellevan.web.shared.models.PermissionSystemGroups;
using mellevan.web.shared.models.Products;
using mellevan.web.shared.models.QxAudits;
using mellevan.web.shared.models.QxForms;
using mellevan.web.shared.models.QxForms.QxQuestionTypes;
using mellevan.web.shared.models.Vendors;
using mellevan.web.shared.models.WebReport;
using mellevan.web.shared.models.WebUser;
using mellevan.web.shared.models.WebUserPermissions;
using Xunit;

namespace mellevan.web.shared.contracts.models.tests;

// One test for each group of contracts: each is written by DataContractSerializer and read back.
public class JobTests
{
    /// <summary>
    /// Shared start and end of the date-range requests; with Kind set to Utc the serializer writes
    /// and reads them as UTC, so the ticks compared after the trip do not shift with the machine's
    /// time zone.
    /// </summary>
    private static readonly DateTime Start = new DateTime(2026, 11, 2, 8, 30, 0, DateTimeKind.Utc);
    private static readonly DateTime End = new DateTime(2026, 11, 27, 17, 45, 0, DateTimeKind.Utc);

    /// <summary>
    /// Writes the contract as XML into a memory stream and reads a new object back with the same
    /// serializer, which is built for the static type T rather than the runtime type.
    /// </summary>
    private static T RoundTrip<T>(T contract)
    {
        var serializer = new DataContractSerializer(typeof(T));
        using var stream = new MemoryStream();
        // Writing to a Stream gives UTF-8 XML; byte arrays inside are written as base64 text, so
        // any byte value can be carried.
        serializer.WriteObject(stream, contract);
        // Rewinds before reading; left at the end, ReadObject would find no XML to read and fail.
        stream.Position = 0;
        // ReadObject returns object, so the result is cast back to T for the typed assertions.
        return (T)serializer.ReadObject(stream);
    }

    [Fact]
    public void NavigationMenu()
    {
        // All four request fields are set with distinct values, and one tuple compare checks them
        // together.
        var request = RoundTrip(new NavigationRequestModel { JwtToken = "eyJhbGciOi.payload.sig", SearchQuery = "time", GetUserNavigationItems = true, GetConfigurationNavigationItems = true });
        // A tuple compare fails if any one of the four values is lost or swapped.
        Assert.Equal(("eyJhbGciOi.payload.sig", "time", true, true), (request.JwtToken, request.SearchQuery, request.GetUserNavigationItems, request.GetConfigurationNavigationItems));

        // A parent with two children: Teams sets SortOrder and Profile leaves it unset, so the
        // child check covers both a value and null.
        var parent = new NavigationModel
        {
            ApplicationArea = ApplicationArea.Configuration, Name = "Settings", Url = "/settings", SortOrder = 2, IsParent = true, Tags = new[] { "admin", "setup" },
            Children = new[]
            {
                new NavigationModel { ApplicationArea = ApplicationArea.Configuration, Name = "Teams", Tags = new[] { "teams", "staff" }, SortOrder = 1 },
                new NavigationModel { ApplicationArea = ApplicationArea.User, Name = "Profile", Tags = new[] { "me", "account" } },
            },
        };
        // The second top-level item sets only Name, Url and Tags, so its IsParent must come back
        // at the default false.
        var back = RoundTrip(new NavigationResponseModel { NavigationItems = new[] { parent, new NavigationModel { Name = "Jobs", Url = "/jobs", Tags = new[] { "work", "jobs" } } } }).NavigationItems.ToList();

        // Comparing the whole sequence also checks top-level order: Settings must stay first and
        // Jobs second.
        Assert.Equal(new[] { ("Settings", "/settings", true), ("Jobs", "/jobs", false) }, back.Select(n => (n.Name, n.Url, n.IsParent)));
        Assert.Equal((ApplicationArea.Configuration, 2), (back[0].ApplicationArea, back[0].SortOrder));
        Assert.Equal(new[] { "admin", "setup" }, back[0].Tags);
        // SortOrder is compared as int?, so Profile, which never set it, must read back as null
        // rather than 0.
        Assert.Equal(new[] { ("Teams", ApplicationArea.Configuration, (int?)1), ("Profile", ApplicationArea.User, null) }, back[0].Children.Select(c => (c.Name, c.ApplicationArea, c.SortOrder)));
        // Checks that the tags array of the second child, two levels down, keeps both values in
        // order.
        Assert.Equal(new[] { "me", "account" }, back[0].Children[1].Tags);
    }

    [Fact]
    public void ServerApplicationSettings()
    {
        // The settings request carries no values here, so the check is only that it can be written
        // and read back.
        Assert.NotNull(RoundTrip(new ServerApplicationSettingsRequestModel()));
        // Each of the four settings strings gets a distinct value, so a member read into another's
        // place fails the tuple compare.
        var settings = RoundTrip(new ServerApplicationSettingsResponseModel { ServerApplicationSettings = new ServerApplicationSettingsModel { OldWebsiteUrl = "https://old.example.test", NewWebsiteUrl = "https://new.example.test", InstanceName = "Production", VersionNumber = "4.12.1" } }).ServerApplicationSettings;
        Assert.Equal(("https://old.example.test", "https://new.example.test", "Production", "4.12.1"), (settings.OldWebsiteUrl, settings.NewWebsiteUrl, settings.InstanceName, settings.VersionNumber));
    }

    [Fact]
    public void WebUsers()
    {
        // Fresh id each run; it is reused as the first user's id in the response below.
        var webUserId = Guid.NewGuid();
        Assert.Equal(webUserId, RoundTrip(new WebUserRequestModel { WebUserId = webUserId }).WebUserId);
        var users = new[] { new WebsiteWebUserModel { Id = webUserId, Name = "Ada Lovelace" }, new WebsiteWebUserModel { Id = Guid.NewGuid(), Name = "Alan Turing" } };
        // Only Id and Name are compared, projected to tuples, because the model classes don't
        // override equality and would otherwise compare by reference.
        Assert.Equal(users.Select(u => (u.Id, u.Name)), RoundTrip(new WebUserResponseModel { WebUsers = users }).WebUsers.Select(u => (u.Id, u.Name)));
    }

    [Fact]
    public void WebUserPermissions()
    {
        var webUserId = Guid.NewGuid();
        // The lookup request carries only the web user id.
        Assert.Equal(webUserId, RoundTrip(new GetByWebUserPermissionRequestModel { WebUserId = webUserId }).WebUserId);

        var jobGroup = Guid.NewGuid();
        // Every link id except PermissionAssetGroupId is set, so the expected array below holds
        // null in second place, matching the order of the compared members.
        var engineer = new WebUserPermissionModel { Id = Guid.NewGuid(), Name = "Engineer", Description = "Field work", PermissionJobGroupId = jobGroup, PermissionCrmContactGroupId = Guid.NewGuid(), PermissionSystemGroupId = Guid.NewGuid(), PermissionFollowUpActionGroupId = Guid.NewGuid(), PermissionIoTGroupId = Guid.NewGuid(), JobBlobConfigurationId = Guid.NewGuid(), PermissionAuditGroupId = Guid.NewGuid() };
        // The single-permission response wraps exactly one model, read back through
        // WebUserPermission.
        var one = RoundTrip(new GetByWebUserPermissionResponseModel { WebUserPermission = engineer }).WebUserPermission;
        Assert.Equal((engineer.Id, "Engineer", "Field work"), (one.Id, one.Name, one.Description));
        // The expected array mixes Guid and Guid? values, so its element type is Guid? and the
        // literal null fits; the two arrays are compared position by position.
        Assert.Equal(new[] { jobGroup, null, engineer.PermissionCrmContactGroupId, engineer.PermissionSystemGroupId, engineer.PermissionFollowUpActionGroupId, engineer.PermissionIoTGroupId, engineer.JobBlobConfigurationId, engineer.PermissionAuditGroupId },
            new[] { one.PermissionJobGroupId, one.PermissionAssetGroupId, one.PermissionCrmContactGroupId, one.PermissionSystemGroupId, one.PermissionFollowUpActionGroupId, one.PermissionIoTGroupId, one.JobBlobConfigurationId, one.PermissionAuditGroupId });

        // The second permission sets only Id and Name; the GetAll comparison covers just those two
        // members.
        var all = new[] { engineer, new WebUserPermissionModel { Id = Guid.NewGuid(), Name = "Office" } };
        Assert.Equal(all.Select(p => (p.Id, p.Name)), RoundTrip(new GetAllWebUserPermissionResponseModel { WebUserPermissions = all }).WebUserPermissions.Select(p => (p.Id, p.Name)));

        var iotGroup = Guid.NewGuid();
        // This request uses lower camel case member names; errors is filled by a nested collection
        // initializer, which calls Add on the list the object already holds, so that list must
        // exist once it is constructed.
        var edit = RoundTrip(new EditWebUserPermissionRequestModel { webUserPermissionId = engineer.Id, name = "Senior engineer", description = "Field lead", permissionJobGroupId = jobGroup, permissionIoTGroupId = iotGroup, errors = { "stale revision", "name taken" } });
        Assert.Equal((engineer.Id, "Senior engineer", "Field lead", (Guid?)jobGroup, (Guid?)iotGroup), (edit.webUserPermissionId, edit.name, edit.description, edit.permissionJobGroupId, edit.permissionIoTGroupId));
        // The CRM contact group id was never set on this request, so it must come back null.
        Assert.Null(edit.permissionCrmContactGroupId);
        // The two errors must come back in the order they were added.
        Assert.Equal(new[] { "stale revision", "name taken" }, edit.errors);

        // A failed response with two errors; RequestId and Revision get different numbers, so a
        // swap between them fails the compare.
        var response = RoundTrip(new EditWebUserPermissionResponseModel { Success = false, RequestId = 41, Revision = 7, Errors = { "stale revision", "name taken" } });
        Assert.Equal((false, 41, 7), (response.Success, response.RequestId, response.Revision));
        Assert.Equal(new[] { "stale revision", "name taken" }, response.Errors);
    }

    [Fact]
    public void PermissionGroups()
    {
        // Two roles shared by both groups below, so the same role ids appear more than once inside
        // one response.
        var roles = new[] { new PermissionRoleModel { Id = Guid.NewGuid(), Name = "Read" }, new PermissionRoleModel { Id = Guid.NewGuid(), Name = "Write" } };
        // The second group gets the roles in reverse order, so the check on its role names shows
        // that order inside a nested list survives.
        var groups = new[] { new PermissionGroupModel { Id = Guid.NewGuid(), Name = "Contacts", Description = "All", PermissionRoleModels = roles }, new PermissionGroupModel { Id = Guid.NewGuid(), Name = "Key accounts", Description = "Few", PermissionRoleModels = roles.Reverse() } };
        // Errors is filled by a collection initializer, and the roles and groups are converted to
        // lists for these members; CrmContact is chosen so the enum is checked by a non-default
        // value.
        var get = RoundTrip(new PermissionGroupGetResponseModel { Success = true, Errors = { "slow", "partial" }, AvailableGroupRoles = roles.ToList(), PermissionGroups = groups.ToList(), PermissionGroupType = PermissionGroupType.CrmContact });
        // Errors[1] reads the second error, so the list order is checked as well as its contents.
        Assert.Equal((true, PermissionGroupType.CrmContact, "partial"), (get.Success, get.PermissionGroupType, get.Errors[1]));
        // Available roles must come back with the same ids and names, in order.
        Assert.Equal(roles.Select(r => (r.Id, r.Name)), get.AvailableGroupRoles.Select(r => (r.Id, r.Name)));
        Assert.Equal(groups.Select(g => (g.Id, g.Name, g.Description)), get.PermissionGroups.Select(g => (g.Id, g.Name, g.Description)));
        // Write before Read is the reversed order given to the second group.
        Assert.Equal(new[] { "Write", "Read" }, get.PermissionGroups[1].PermissionRoleModels.Select(r => r.Name));

        // The single-group response nests the first group with Audit as its type, a value
        // different from the get response, so the type read back can only come from this contract.
        var single = RoundTrip(new PermissionGroupResponseModel { Success = false, Errors = { "in use", "no role" }, GroupAndRoles = new PermissionGroupAndRolesModel { PermissionGroup = groups[0], PermissionGroupType = PermissionGroupType.Audit } });
        Assert.Equal((false, "no role", groups[0].Id, PermissionGroupType.Audit), (single.Success, single.Errors[1], single.GroupAndRoles.PermissionGroup.Id, single.GroupAndRoles.PermissionGroupType));

        // Links the first group to the second role; using different indexes means a swapped pair
        // would fail the compare.
        var link = RoundTrip(new PermissionGroupRole { GroupId = groups[0].Id, RoleId = roles[1].Id });
        Assert.Equal((groups[0].Id, roles[1].Id), (link.GroupId, link.RoleId));

        // Each of the four group kinds gets two entries with distinct descriptions, so Description
        // is checked alongside Id and Name.
        var asset = new[] { new PermissionAssetGroupModel { Id = Guid.NewGuid(), Name = "Boilers", Description = "Heat" }, new PermissionAssetGroupModel { Id = Guid.NewGuid(), Name = "Lifts", Description = "Floors" } };
        var crm = new[] { new PermissionCrmContactGroupModel { Id = Guid.NewGuid(), Name = "Landlords", Description = "Own" }, new PermissionCrmContactGroupModel { Id = Guid.NewGuid(), Name = "Tenants", Description = "Rent" } };
        var job = new[] { new PermissionJobGroupModel { Id = Guid.NewGuid(), Name = "Reactive", Description = "Calls" }, new PermissionJobGroupModel { Id = Guid.NewGuid(), Name = "Planned", Description = "Visits" } };
        var system = new[] { new PermissionSystemGroupModel { Id = Guid.NewGuid(), Name = "Admins", Description = "All" }, new PermissionSystemGroupModel { Id = Guid.NewGuid(), Name = "Auditors", Description = "Read" } };
        // Each GetAll response is checked the same way, one line per group kind.
        Assert.Equal(asset.Select(g => (g.Id, g.Name, g.Description)), RoundTrip(new GetAllPermissionAssetGroupsResponseModel { PermissionAssetGroups = asset }).PermissionAssetGroups.Select(g => (g.Id, g.Name, g.Description)));
        Assert.Equal(crm.Select(g => (g.Id, g.Name, g.Description)), RoundTrip(new GetAllPermissionCrmContactGroupsResponseModel { PermissionCrmContactGroups = crm }).PermissionCrmContactGroups.Select(g => (g.Id, g.Name, g.Description)));
        Assert.Equal(job.Select(g => (g.Id, g.Name, g.Description)), RoundTrip(new GetAllPermissionJobGroupsResponseModel { PermissionJobGroups = job }).PermissionJobGroups.Select(g => (g.Id, g.Name, g.Description)));
        Assert.Equal(system.Select(g => (g.Id, g.Name, g.Description)), RoundTrip(new GetAllPermissionSystemGroupsResponseModel { PermissionSystemGroups = system }).PermissionSystemGroups.Select(g => (g.Id, g.Name, g.Description)));
    }

    [Fact]
    public void Products()
    {
        // Every id except InvoiceLineId is set, so the null check below would catch it picking up
        // JobInvoiceLineId's value.
        var request = new ProductRequestModel { WebUserId = Guid.NewGuid(), CustomerId = Guid.NewGuid(), SiteId = Guid.NewGuid(), JobInvoiceLineId = Guid.NewGuid(), QuoteLineId = Guid.NewGuid() };
        var back = RoundTrip(request);
        // Five distinct ids in one tuple catch any id read into another member's place.
        Assert.Equal((request.WebUserId, request.CustomerId, request.SiteId, request.JobInvoiceLineId, request.QuoteLineId), (back.WebUserId, back.CustomerId, back.SiteId, back.JobInvoiceLineId, back.QuoteLineId));
        Assert.Null(back.InvoiceLineId);

        // Two products, compared by Id and Name in order.
        var products = new[] { new ProductModel { Id = Guid.NewGuid(), Name = "Thermostat" }, new ProductModel { Id = Guid.NewGuid(), Name = "Pressure valve" } };
        Assert.Equal(products.Select(p => (p.Id, p.Name)), RoundTrip(new ProductResponseModel { Products = products }).Products.Select(p => (p.Id, p.Name)));
    }

    [Fact]
    public void VendorsAndTheirProducts()
    {
        var webUserId = Guid.NewGuid();
        // The same web user id is reused in the vendor product request below.
        Assert.Equal(webUserId, RoundTrip(new VendorRequestModel { WebUserId = webUserId }).WebUserId);
        var vendors = new[] { new VendorModel { Id = Guid.NewGuid(), Name = "Acme Supplies" }, new VendorModel { Id = Guid.NewGuid(), Name = "Northwind" } };
        Assert.Equal(vendors.Select(v => (v.Id, v.Name)), RoundTrip(new VendorResponseModel { Vendors = vendors }).Vendors.Select(v => (v.Id, v.Name)));

        // SiteId is left unset, so the expected tuple holds null in third place, cast to Guid? so
        // the tuple types match.
        var request = new VendorProductRequestModel { WebUserId = webUserId, CustomerId = Guid.NewGuid(), ProductId = Guid.NewGuid() };
        var back = RoundTrip(request);
        Assert.Equal((request.WebUserId, request.CustomerId, (Guid?)null, request.ProductId), (back.WebUserId, back.CustomerId, back.SiteId, back.ProductId));
        var vendorProducts = new[] { new VendorProductModel { Id = Guid.NewGuid(), Name = "Acme thermostat" }, new VendorProductModel { Id = Guid.NewGuid(), Name = "Acme valve" } };
        // Vendor products are compared by Id and Name in order, as with the vendors above.
        Assert.Equal(vendorProducts.Select(v => (v.Id, v.Name)), RoundTrip(new VendorProductResponseModel { VendorProducts = vendorProducts }).VendorProducts.Select(v => (v.Id, v.Name)));
    }

    [Fact]
    public void Teams()
    {
        // Both ids are set with fresh values, so a swap between them would fail.
        var request = new TeamRequestModel { WebUserId = Guid.NewGuid(), TeamId = Guid.NewGuid() };
        var back = RoundTrip(request);
        Assert.Equal((request.WebUserId, request.TeamId), (back.WebUserId, back.TeamId));
        var teams = new[] { new TeamModel { Id = Guid.NewGuid(), Name = "North" }, new TeamModel { Id = Guid.NewGuid(), Name = "South" } };
        // Two teams, compared by Id and Name in order.
        Assert.Equal(teams.Select(t => (t.Id, t.Name)), RoundTrip(new TeamResponseModel { Teams = teams }).Teams.Select(t => (t.Id, t.Name)));
    }

    [Fact]
    public void JobLookUps()
    {
        // Six lookup lists of the same Id and Name shape, each sent through its own response
        // contract; every list has two items so that order is checked.
        var mproDefs = new[] { new MproDefModel { Id = Guid.NewGuid(), Name = "Gas safety" }, new MproDefModel { Id = Guid.NewGuid(), Name = "Fire alarm" } };
        var slas = new[] { new SlaModel { Id = Guid.NewGuid(), Name = "4 hours" }, new SlaModel { Id = Guid.NewGuid(), Name = "Next day" } };
        var categories = new[] { new TaskCategoryModel { Id = Guid.NewGuid(), Name = "Repair" }, new TaskCategoryModel { Id = Guid.NewGuid(), Name = "Inspection" } };
        var timesheetTypes = new[] { new TimesheetTypeModel { Id = Guid.NewGuid(), Name = "Travel" }, new TimesheetTypeModel { Id = Guid.NewGuid(), Name = "On site" } };
        var partStatuses = new[] { new PartStatusModel { Id = Guid.NewGuid(), Name = "Ordered" }, new PartStatusModel { Id = Guid.NewGuid(), Name = "Fitted" } };
        var media = new[] { new MediaModel { Id = Guid.NewGuid(), Name = "before.jpg" }, new MediaModel { Id = Guid.NewGuid(), Name = "after.jpg" } };
        // Each line checks one response contract, so a failure points at a single lookup type.
        Assert.Equal(mproDefs.Select(m => (m.Id, m.Name)), RoundTrip(new MproDefResponseModel { MproDefs = mproDefs }).MproDefs.Select(m => (m.Id, m.Name)));
        Assert.Equal(slas.Select(m => (m.Id, m.Name)), RoundTrip(new SlaResponseModel { Slas = slas }).Slas.Select(m => (m.Id, m.Name)));
        Assert.Equal(categories.Select(m => (m.Id, m.Name)), RoundTrip(new TaskCategoryResponseModel { TaskCategories = categories }).TaskCategories.Select(m => (m.Id, m.Name)));
        Assert.Equal(timesheetTypes.Select(m => (m.Id, m.Name)), RoundTrip(new TimesheetTypeResponseModel { TimesheetTypes = timesheetTypes }).TimesheetTypes.Select(m => (m.Id, m.Name)));
        Assert.Equal(partStatuses.Select(m => (m.Id, m.Name)), RoundTrip(new PartStatusResponseModel { PartStatuses = partStatuses }).PartStatuses.Select(m => (m.Id, m.Name)));
        Assert.Equal(media.Select(m => (m.Id, m.Name)), RoundTrip(new MediaResponseModel { Media = media }).Media.Select(m => (m.Id, m.Name)));
    }

    [Fact]
    public void QxForms()
    {
        var webUserId = Guid.NewGuid();
        // The web user request carries only the user id.
        Assert.Equal(webUserId, RoundTrip(new QxFormByWebUserRequestModel { WebUserId = webUserId }).WebUserId);
        // Only WebUserId and SiteId are set; the checks below show SiteId comes back and
        // CustomerId stays null, so the two optional ids are kept apart.
        var bySite = RoundTrip(new QxFormByCustomerSiteWebUserRequestModel { WebUserId = webUserId, SiteId = Guid.NewGuid() });
        Assert.Equal(webUserId, bySite.WebUserId);
        Assert.NotNull(bySite.SiteId);
        Assert.Null(bySite.CustomerId);

        var forms = new[] { new QxFormModel { Id = Guid.NewGuid(), Name = "Risk assessment" }, new QxFormModel { Id = Guid.NewGuid(), Name = "Handover" } };
        // Two forms, compared by Id and Name in order.
        Assert.Equal(forms.Select(f => (f.Id, f.Name)), RoundTrip(new QxFormResponseModel { QxForms = forms }).QxForms.Select(f => (f.Id, f.Name)));
        var types = new[] { new QxQuestionTypeModel { Id = Guid.NewGuid(), Name = "Yes/No" }, new QxQuestionTypeModel { Id = Guid.NewGuid(), Name = "Signature" } };
        // Question types are checked the same way through their own response contract.
        Assert.Equal(types.Select(t => (t.Id, t.Name)), RoundTrip(new QxQuestionTypeResponseModel { QxQuestionTypes = types }).QxQuestionTypes.Select(t => (t.Id, t.Name)));
    }

    [Fact]
    public void QxAudits()
    {
        var webUserId = Guid.NewGuid();
        // The four audit requests take the same three fields and are each written and read
        // separately.
        var adHoc = RoundTrip(new AdHocAuditRequestModel { WebUserId = webUserId, StartDate = Start, EndDate = End });
        var asset = RoundTrip(new AssetAuditRequestModel { WebUserId = webUserId, StartDate = Start, EndDate = End });
        var job = RoundTrip(new JobAuditRequestModel { WebUserId = webUserId, StartDate = Start, EndDate = End });
        var qx = RoundTrip(new QxAuditRequestModel { WebUserId = webUserId, StartDate = Start, EndDate = End });
        // Assert.All checks every tuple against the same expected user id and date range and
        // reports each one that differs.
        Assert.All(new[] { (adHoc.WebUserId, adHoc.StartDate, adHoc.EndDate), (asset.WebUserId, asset.StartDate, asset.EndDate), (job.WebUserId, job.StartDate, job.EndDate), (qx.WebUserId, qx.StartDate, qx.EndDate) },
            read => Assert.Equal((webUserId, Start, End), read));

        // Two items per audit list, each sent through its matching response contract.
        var adHocAudits = new[] { new AdHocAuditModel { Id = Guid.NewGuid(), Name = "Spot check" }, new AdHocAuditModel { Id = Guid.NewGuid(), Name = "Site walk" } };
        var assetAudits = new[] { new AuditAssetModel { Id = Guid.NewGuid(), Name = "Boiler audit" }, new AuditAssetModel { Id = Guid.NewGuid(), Name = "Lift audit" } };
        var jobAudits = new[] { new AuditJobModel { Id = Guid.NewGuid(), Name = "Job quality" }, new AuditJobModel { Id = Guid.NewGuid(), Name = "Job safety" } };
        var qxAudits = new[] { new QxAuditModel { Id = Guid.NewGuid(), Name = "Form audit" }, new QxAuditModel { Id = Guid.NewGuid(), Name = "Answer audit" } };
        Assert.Equal(adHocAudits.Select(a => (a.Id, a.Name)), RoundTrip(new AdHocAuditResponseModel { AdHocAudits = adHocAudits }).AdHocAudits.Select(a => (a.Id, a.Name)));
        Assert.Equal(assetAudits.Select(a => (a.Id, a.Name)), RoundTrip(new AssetAuditResponseModel { AssetAudits = assetAudits }).AssetAudits.Select(a => (a.Id, a.Name)));
        Assert.Equal(jobAudits.Select(a => (a.Id, a.Name)), RoundTrip(new JobAuditResponseModel { JobAudits = jobAudits }).JobAudits.Select(a => (a.Id, a.Name)));
        Assert.Equal(qxAudits.Select(a => (a.Id, a.Name)), RoundTrip(new QxAuditResponseModel { QxAudits = qxAudits }).QxAudits.Select(a => (a.Id, a.Name)));
    }

    [Fact]
    public void PdaUserJobs()
    {
        var webUserId = Guid.NewGuid();
        // The PDA user job request carries a web user id and the shared date range.
        var request = RoundTrip(new PdaUserJobRequestModel { WebUserId = webUserId, StartDate = Start, EndDate = End });
        Assert.Equal((webUserId, Start, End), (request.WebUserId, request.StartDate, request.EndDate));
        // Two jobs with distinct PDA ids, usernames and engineer ids; the compare covers all three
        // members in order.
        var jobs = new[] { new PdaUserJobModel { PdaUserId = "PDA-001", Username = "jsmith", EngineerId = Guid.NewGuid() }, new PdaUserJobModel { PdaUserId = "PDA-002", Username = "akhan", EngineerId = Guid.NewGuid() } };
        Assert.Equal(jobs.Select(j => (j.PdaUserId, j.Username, j.EngineerId)), RoundTrip(new PdaUserJobResponseModel { JobPdaUsers = jobs }).JobPdaUsers.Select(j => (j.PdaUserId, j.Username, j.EngineerId)));
    }

    [Fact]
    public void UserSettingProfiles()
    {
        var webUserId = Guid.NewGuid();
        // The same bytes go into the add and update requests and the file response, so each byte
        // array member is checked against one expected value.
        var contents = new byte[] { 0x7B, 0x00, 0xFF, 0x7D };
        // The four requests differ only in file name, so a mix-up between them shows in the tuple
        // compare below.
        var add = RoundTrip(new AddUserSettingProfileRequestModel { WebUserId = webUserId, SubfolderPath = "grids", FileName = "a.json", FileContents = contents });
        var update = RoundTrip(new UpdateUserSettingProfileRequestModel { WebUserId = webUserId, SubfolderPath = "grids", FileName = "b.json", FileContents = contents });
        var delete = RoundTrip(new DeleteUserSettingProfileRequestModel { WebUserId = webUserId, SubfolderPath = "grids", FileName = "c.json" });
        var get = RoundTrip(new GetUserSettingProfileFileContentsRequestModel { WebUserId = webUserId, SubfolderPath = "grids", FileName = "d.json" });
        // Web user, subfolder and file name are compared for all four requests in one array.
        Assert.Equal(new[] { (webUserId, "grids", "a.json"), (webUserId, "grids", "b.json"), (webUserId, "grids", "c.json"), (webUserId, "grids", "d.json") },
            new[] { (add.WebUserId, add.SubfolderPath, add.FileName), (update.WebUserId, update.SubfolderPath, update.FileName), (delete.WebUserId, delete.SubfolderPath, delete.FileName), (get.WebUserId, get.SubfolderPath, get.FileName) });
        // Assert.Equal on two byte arrays compares their elements, not their references.
        Assert.Equal(contents, add.FileContents);
        Assert.Equal(contents, update.FileContents);

        // These responses carry only Success here; setting it to true checks that it doesn't come
        // back as the default false.
        Assert.True(RoundTrip(new AddUserSettingProfileResponseModel { Success = true }).Success);
        Assert.True(RoundTrip(new UpdateUserSettingProfileResponseModel { Success = true }).Success);
        Assert.True(RoundTrip(new DeleteUserSettingProfileResponseModel { Success = true }).Success);
        // The file response carries the flag and the bytes, and both are checked.
        var file = RoundTrip(new GetUserSettingProfileFileContentsResponseModel { Success = true, FileContents = contents });
        Assert.True(file.Success);
        Assert.Equal(contents, file.FileContents);
    }

    [Fact]
    public void DocumentStore()
    {
        var categories = new[] { new DocStoreCategoryModel { Id = Guid.NewGuid(), Name = "Certificates" }, new DocStoreCategoryModel { Id = Guid.NewGuid(), Name = "Photos" } };
        // Two categories, compared by Id and Name in order.
        Assert.Equal(categories.Select(c => (c.Id, c.Name)), RoundTrip(new DocStoreCategoryResponseModel { DocStoreCategories = categories }).DocStoreCategories.Select(c => (c.Id, c.Name)));

        // The bytes are compared apart from the tuple below, because a tuple holding arrays would
        // compare them by reference.
        var upload = new ResourceUploadRequestModel { ResourceId = Guid.NewGuid(), FileContents = new byte[] { 0x25, 0x50, 0x44, 0x46, 0x00, 0x9C }, MimeType = "application/pdf" };
        var back = RoundTrip(upload);
        Assert.Equal((upload.ResourceId, "application/pdf"), (back.ResourceId, back.MimeType));
        // Checks every byte of the uploaded contents comes back unchanged.
        Assert.Equal(upload.FileContents, back.FileContents);
        // The upload response carries only the blob address, which must come back unchanged.
        Assert.Equal("https://blobs.example.test/docs/cert.pdf", RoundTrip(new ResourceUploadResponseModel { BlobUri = "https://blobs.example.test/docs/cert.pdf" }).BlobUri);
    }

    [Fact]
    public void WebReports()
    {
        // Only UseForJobCompletion is set on this request, yet the test expects Enabled to read
        // back true as well.
        var request = RoundTrip(new WebReportRequestModel { UseForJobCompletion = true });
        Assert.True(request.Enabled);
        Assert.True(request.UseForJobCompletion);
        var reports = new[] { new WebReportModel { Id = Guid.NewGuid(), Name = "Job sheet" }, new WebReportModel { Id = Guid.NewGuid(), Name = "Gas certificate" } };
        // Two reports, compared by Id and Name in order.
        Assert.Equal(reports.Select(r => (r.Id, r.Name)), RoundTrip(new WebReportResponseModel { WebReports = reports }).WebReports.Select(r => (r.Id, r.Name)));
    }
}
