/*
 * Holds one user's preferences as plain properties keyed by UserId. These are language, time zone
 * and theme strings, integer date, time and view settings, and page sizes for the document and
 * search lists. They also cover folder tree and last-visited-folder options, message and SMS
 * choices, a default tab and a preview mode value. Only the preview mode has a companion NotNull
 * flag, so it is the one setting whose unset state can be told apart from a real zero.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserConfigDataEntity : ICloneable
	{
		protected int _userId;
		public int UserId
		{
			get { return _userId; }
			set
			{
				_userId = value;
			}
		}
		
		protected string _userLanguage;
		public string UserLanguage
		{
			get { return _userLanguage; }
			set
			{
				_userLanguage = value;
			}
		}
		
		protected string _userTimeZone;
		public string UserTimeZone
		{
			get { return _userTimeZone; }
			set
			{
				_userTimeZone = value;
			}
		}
		
		protected string _userTheme;
		public string UserTheme
		{
			get { return _userTheme; }
			set
			{
				_userTheme = value;
			}
		}
		
		/// <summary>
		/// Date and time formats, view mode and message types are plain ints here; this class
		/// places no limits on their range.
		/// </summary>
		protected int _userDateFormat;
		public int UserDateFormat
		{
			get { return _userDateFormat; }
			set
			{
				_userDateFormat = value;
			}
		}
		
		protected int _userTimeFormat;
		public int UserTimeFormat
		{
			get { return _userTimeFormat; }
			set
			{
				_userTimeFormat = value;
			}
		}
		
		protected int _userPortalStartPageId;
		public int UserPortalStartPageId
		{
			get { return _userPortalStartPageId; }
			set
			{
				_userPortalStartPageId = value;
			}
		}
		
		protected int _userDocViewMode;
		public int UserDocViewMode
		{
			get { return _userDocViewMode; }
			set
			{
				_userDocViewMode = value;
			}
		}
		
		/// <summary>
		/// Page sizes are stored exactly as given, including zero or negative values; nothing in
		/// this class checks them.
		/// </summary>
		protected int _userDocListPageSize;
		public int UserDocListPageSize
		{
			get { return _userDocListPageSize; }
			set
			{
				_userDocListPageSize = value;
			}
		}
		
		protected int _userDocSummaryPageSize;
		public int UserDocSummaryPageSize
		{
			get { return _userDocSummaryPageSize; }
			set
			{
				_userDocSummaryPageSize = value;
			}
		}
		
		protected int _userDocIconPageSize;
		public int UserDocIconPageSize
		{
			get { return _userDocIconPageSize; }
			set
			{
				_userDocIconPageSize = value;
			}
		}
		
		protected int _userSearchPageSize;
		public int UserSearchPageSize
		{
			get { return _userSearchPageSize; }
			set
			{
				_userSearchPageSize = value;
			}
		}
		
		protected bool _userShowFolderTree;
		public bool UserShowFolderTree
		{
			get { return _userShowFolderTree; }
			set
			{
				_userShowFolderTree = value;
			}
		}
		
		/// <summary>
		/// UserRemLastVisitFolder and UserLastVisitFolderId are independent fields; turning the
		/// flag off does not clear the stored folder id.
		/// </summary>
		protected bool _userRemLastVisitFolder;
		public bool UserRemLastVisitFolder
		{
			get { return _userRemLastVisitFolder; }
			set
			{
				_userRemLastVisitFolder = value;
			}
		}
		
		protected int _userLastVisitFolderId;
		public int UserLastVisitFolderId
		{
			get { return _userLastVisitFolderId; }
			set
			{
				_userLastVisitFolderId = value;
			}
		}
		
		protected int _userAcceptMessageType;
		public int UserAcceptMessageType
		{
			get { return _userAcceptMessageType; }
			set
			{
				_userAcceptMessageType = value;
			}
		}
		
		protected int _userAcceptSMS;
		public int UserAcceptSMS
		{
			get { return _userAcceptSMS; }
			set
			{
				_userAcceptSMS = value;
			}
		}
		
		protected string _userDefaultTab;
		public string UserDefaultTab
		{
			get { return _userDefaultTab; }
			set
			{
				_userDefaultTab = value;
			}
		}
		
		/// <summary>
		/// A new instance reports false with UserPreviewModeValue 0; any assignment to
		/// UserPreviewModeValue, 0 included, sets this to true, so clear it only after setting the
		/// value.
		/// </summary>
		protected bool _userPreviewModeValueNotNull;
		public bool UserPreviewModeValueNotNull
		{
			get { return _userPreviewModeValueNotNull; }
			set
			{
				_userPreviewModeValueNotNull = value;
			}
		}
		
		protected int _userPreviewModeValue;
		public int UserPreviewModeValue
		{
			get { return _userPreviewModeValue; }
			set
			{
				_userPreviewModeValueNotNull = true;
				_userPreviewModeValue = value;
			}
		}
		
		
		/// <summary>
		/// Copies all fields with MemberwiseClone, the preview flag included, so a clone keeps the
		/// same set or unset state.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
