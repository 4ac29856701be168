/*
 * Models an event category that DotNetNuke hydrates from a data reader via Fill, and that can be
 * persisted through the SQL data provider. The static lookups read categories from the database
 * and build a display path by walking parent categories, with "Sports > Football" for a child of
 * "Sports". They cache results in DataCache for an hour, keyed by module id for lists and by
 * category id for single categories. Archived and permission filtering is applied after the cache
 * read, so the cache always holds the unfiltered list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Users;
using DotNetNuke.Framework;
using DotNetNuke.Security.Roles;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.BackupRestore;

namespace EventPlannerModule.Model {
    public class EventCategory : IHydratable {
		public EventCategory() {			
		}

		public int CategoryId { get; set; }
		public int ModuleId { get; set; }
		public string CategoryName { get; set; }
		public bool IsActive { get; set; }
		public string EventColor { get; set; }
		public bool ExcludeFromSearchFilters { get; set; }
		public string EventFontColor { get; set; }
		
		[BackupIgnore]	public bool IsArchived {
			get {
				return ! IsActive;
			}
		}
		public int? ParentId { get; set; }
		[BackupIgnore]	public string CategoryPathName { get; set; }
		/// <summary>
		/// Runs a fresh event query on every read, so avoid reading it repeatedly in loops.
		/// </summary>
		[BackupIgnore]	public int NoEventsInCat {
			get {
				return EventController.GetAllEvents(ModuleId, false, CategoryId, null, true).Count();
			}
		}
		public int? DnnRoleId { get; set; }
		/// <summary>
		/// With no role id, everyone may view. Otherwise it returns true only when the role
		/// resolves, the current thread identity is authenticated, a user with that name exists in
		/// the current portal, and that user is in the role. Anonymous users, unknown users and
		/// roles that can't be found all get false.
		/// </summary>
		[BackupIgnore] public bool HasCurrentUserPermissionToViewEvent {
			get {
				if (! DnnRoleId.HasValue) return true;
				var role = GetCategoryRole();
				if ((Thread.CurrentPrincipal.Identity.IsAuthenticated) && role != null) {
					UserInfo u = UserController.GetUserByName(PortalSettings.Current.PortalId, Thread.CurrentPrincipal.Identity.Name);
					if ( u != null) {
						return u.IsInRole(role.RoleName);
					}
				}
				return false;
			}
		}

		public RoleInfo GetCategoryRole() {
			if (DnnRoleId.HasValue) {
				var roleController = new RoleController();
				return ServiceLocator<IRoleController, RoleController>.Instance.GetRoleById(PortalSettings.Current.PortalId, DnnRoleId.Value);
			}
			return null;
		}

		public int Save() {
			int id = SqlDataProvider.InsertUpdateEventCategory(this);
			// Only a new category (id below 1) takes the id returned by the insert; an existing
			// one keeps its id.
			if (CategoryId < 1) CategoryId = id;
			return CategoryId;
		}

		public void Delete() {
			SqlDataProvider.DeleteEventCategory(CategoryId);
		}


		/// <summary>
		/// Walks up the ParentId chain, prefixing each ancestor's name with " &gt; ". The walk ends
		/// when a ParentId is null or not positive, or when a parent can't be found, so a missing
		/// ancestor just truncates the path.
		/// </summary>
		private static string CreateCategoryHierarchicalPath(int? parentId, string categoryName, int moduleId) {
			string catName = categoryName;
			while (parentId.HasValue && parentId.Value > 0) {
				EventCategory cat = new EventCategory();
				cat = GetCategoryByCategoryId(moduleId, parentId.Value);
				if (cat != null) {
					catName = cat.CategoryName + " > " + catName;
					parentId = cat.ParentId;
				} else {
					parentId = null;
				}
			}
			return catName;
		}

		public static IList<EventCategory> GetAllModuleCategories(int moduleId, bool includeArchived = false, bool useCache = false, bool filterForPermission = false) {
			IList<EventCategory> categories = null;
			const string cacheKey = "selmeza_all_cats_{0}";
			// Key depends only on the module id, so the archived and permission options share one
			// cached entry.
			string cacheKeyWithPortalIdModuleId = string.Format(cacheKey, moduleId);
			if (useCache) 
				categories = DataCache.GetCache<List<EventCategory>>(cacheKeyWithPortalIdModuleId);
			// Reached on a cache miss or when useCache is false; either way the freshly built list
			// overwrites the cache for an hour.
			if (categories == null) {
				categories = SqlDataProvider.GetAllModuleCategories(moduleId);
				foreach (var cat in categories) {
					if (cat.ParentId.HasValue && cat.ParentId.Value > 0) {
						cat.CategoryPathName = CreateCategoryHierarchicalPath(cat.ParentId, cat.CategoryName, moduleId);
					} else cat.CategoryPathName = cat.CategoryName;
				}
				DataCache.SetCache(cacheKeyWithPortalIdModuleId, categories, DateTime.Now.AddHours(1));
			}
			
			// Filters run on the cached instances themselves, and the permission check hits the
			// role and user lookups for each category.
			if (! includeArchived) 	categories = categories.Where(x => x.IsActive).ToList();
			if (filterForPermission) categories = categories.Where(x => x.HasCurrentUserPermissionToViewEvent).ToList();
			IList<EventCategory> catList = categories.OrderBy(x=>x.CategoryPathName).ToList();
			return catList;
		}

		/// <summary>
		/// The cache key uses only the category id; moduleId matters only for resolving ancestors
		/// when building the path. A cache hit is returned as is, without rebuilding
		/// CategoryPathName.
		/// </summary>
		public static EventCategory GetCategoryByCategoryId(int moduleId, int categoryId) {
			EventCategory category = null;
			const string cacheKey = "selmeza_category_{0}";
			string cacheKeyForCategoryId = string.Format(cacheKey, categoryId);
			category = DataCache.GetCache<EventCategory>(cacheKeyForCategoryId);
			if (category == null) 
				category = SqlDataProvider.GetCategory(categoryId);
			else 
				return category;

			if (category != null) {
				if (category.ParentId.HasValue && category.ParentId.Value > 0) {
					category.CategoryPathName = CreateCategoryHierarchicalPath(category.ParentId, category.CategoryName, moduleId);
				} else category.CategoryPathName = category.CategoryName; // no parent
			}
			DataCache.SetCache(cacheKeyForCategoryId, category, DateTime.Now.AddHours(1));
			return category;
		}

		// "IHydratable" implementation
		public void Fill(IDataReader reader) {
			// Each column is read by name and parsed from its string form, so a null or
			// non-numeric value in a non-nullable column throws here.
			ExcludeFromSearchFilters = Boolean.Parse(reader["ExcludeFromSearchFilters"].ToString());
			CategoryId = int.Parse(reader["CategoryId"].ToString());
			ModuleId = int.Parse(reader["moduleId"].ToString());
			CategoryName = reader["CategoryName"].ToString();
			IsActive = Boolean.Parse(reader["IsActive"].ToString());
			EventColor = reader["eventColor"].ToString();
			EventFontColor = reader["eventFontColor"].ToString();
			// The role and parent columns are nullable, and DBNull maps to null rather than 0.
			if (reader["dnnRoleId"] != DBNull.Value) DnnRoleId = Int32.Parse(reader["dnnRoleId"].ToString());
			else DnnRoleId = null;
			if (reader["parentId"] != DBNull.Value) ParentId = Int32.Parse(reader["parentId"].ToString());
			else ParentId = null;
		}

		// We are overriding the KeyID property to delegate to the CategoryId field because there are cases
		// where the CBO returns uses this property, such as on Updates
		[BackupIgnore]	public int KeyID {
			get { return CategoryId; }
			set { CategoryId = value; }
		}
	}
}
