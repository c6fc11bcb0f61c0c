/*
 * Holds the program's settings as plain properties over private fields, with one shared instance
 * reachable through a static property. The shared instance is created when the class is first
 * used, by the constructor that fills in defaults. Each flag is true when its embedded integer is
 * nonzero, the window size comes straight from embedded integers, and the window position is fixed
 * at -1.
 */
using System;
using System.Collections.Generic;
using App;

namespace Scriptm
{
	[Serializable]
	public class Config
	{
		/// <summary>
		/// Every reader of Instance sees whatever object was last assigned, so replacing it swaps
		/// the settings for all later callers at once.
		/// </summary>
		public static Config Instance
		{
			get => _instance;
			set => _instance = value;
		}

		public bool StoreLoaction
		{
			get => _storeLocation;
			set => _storeLocation = value;
		}

		public bool ObfuscateJavascript
		{
			get
			{
				return _obfuscateJavascript;
			}
			set
			{
				_obfuscateJavascript = value;
			}
		}

		public bool DisableOptimizations
		{
			get
			{
				return _disableOptimizations;
			}
			set
			{
				_disableOptimizations = value;
			}
		}

		public bool PreserveAllSemicolons
		{
			get
			{
				return _preserveAllSemicolons;
			}
			set
			{
				_preserveAllSemicolons = value;
			}
		}

		public bool RemoveComments
		{
			get
			{
				return _removeComments;
			}
			set
			{
				_removeComments = value;
			}
		}

		public bool LatestPath
		{
			get
			{
				return _latestPath;
			}
			set
			{
				_latestPath = value;
			}
		}

		/// <summary>
		/// The setter stores the given reference as is, so a null or shared list is kept without
		/// copying.
		/// </summary>
		public List<string> LatestPathList
		{
			get
			{
				return _latestPathList;
			}
			set
			{
				_latestPathList = value;
			}
		}

		public bool TransparencyEffect
		{
			get
			{
				return _transparencyEffect;
			}
			set
			{
				_transparencyEffect = value;
			}
		}

		public bool LoadMiniFile
		{
			get
			{
				return _loadMiniFile;
			}
			set
			{
				_loadMiniFile = value;
			}
		}

		public bool Overwrite
		{
			get
			{
				return _overwrite;
			}
			set
			{
				_overwrite = value;
			}
		}

		public int WindowsSizeWidth
		{
			get
			{
				return _windowsSizeWidth;
			}
			set
			{
				_windowsSizeWidth = value;
			}
		}

		public int WindowsSizeHeight
		{
			get
			{
				return _windowsSizeHeight;
			}
			set
			{
				_windowsSizeHeight = value;
			}
		}

		public int WindowsPositionX
		{
			get
			{
				return _windowsPositionX;
			}
			set
			{
				_windowsPositionX = value;
			}
		}

		public int WindowsPositionY
		{
			get
			{
				return _windowsPositionY;
			}
			set
			{
				_windowsPositionY = value;
			}
		}

		/// <summary>
		/// Reads embedded data on each construction, so a new Config takes its values from there
		/// rather than from the current Instance.
		/// </summary>
		public Config()
		{
			LoadMiniFile = EmbeddedData.GetInt(2) != 0;
			StoreLoaction = EmbeddedData.GetInt(2) != 0;
			ObfuscateJavascript = EmbeddedData.GetInt(1) != 0;
			DisableOptimizations = EmbeddedData.GetInt(2) != 0;
			PreserveAllSemicolons = EmbeddedData.GetInt(2) != 0;
			RemoveComments = EmbeddedData.GetInt(1) != 0;
			LatestPath = EmbeddedData.GetInt(1) != 0;
			// Starts empty instead of null, so code reading the list can enumerate it before any
			// path is added.
			LatestPathList = new List<string>();
			Overwrite = EmbeddedData.GetInt(2) != 0;
			TransparencyEffect = EmbeddedData.GetInt(2) != 0;
			// Both coordinates start at the constant -1, unlike the size, which comes from
			// embedded data.
			WindowsPositionX = -1;
			WindowsPositionY = -1;
			WindowsSizeWidth = EmbeddedData.GetInt(13);
			WindowsSizeHeight = EmbeddedData.GetInt(14);
		}

		/// <summary>
		/// The static initializer runs the constructor once, before Instance is first read.
		/// </summary>
		private static Config _instance = new Config();

		private bool _storeLocation;

		private bool _obfuscateJavascript;

		private bool _disableOptimizations;

		private bool _preserveAllSemicolons;

		private bool _removeComments;

		private bool _latestPath;

		private List<string> _latestPathList;

		private bool _transparencyEffect;

		private bool _loadMiniFile;

		private bool _overwrite;

		private int _windowsSizeWidth;

		private int _windowsSizeHeight;

		private int _windowsPositionX;

		private int _windowsPositionY;
	}
}
