using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace ActClient
{
	/// <summary>
	/// Copying this struct adds no reference, so each Create should be matched by exactly one
	/// Release.
	/// </summary>
	public struct AssetRef
	{
		// construct
		private AssetRef( Asset ast, AssetLoadCompleteDelegate onComplete )
		{
			_ast = ast;
			_onComplete = onComplete;
		}

		// value
		static public readonly AssetRef Null = new AssetRef(null,null);

		public bool IsNull
		{
			// Both parts must be null; a handle that has only a callback is not null.
			get {return _ast == null && null == _onComplete;}
		}

		// interface
		public void OnComplete()
		{
			// Passes the loaded object, or null when there is no asset.
			if( _onComplete != null )
				_onComplete( _ast != null?_ast.obj : null );
		}

		public void RemoveCallback()
		{
			_onComplete = null;
		}

		// Field and Prop
		public string url
		{
			get {return _ast != null ? _ast.url : null;}
		}

		public Asset ast
		{
			get {return _ast;}
		}

		// data
		private Asset _ast;
		private AssetLoadCompleteDelegate _onComplete;

		//operator
		static public AssetRef Create( Asset ast, AssetLoadCompleteDelegate onComplete )
		{
			AssetRef a = new AssetRef(ast,onComplete);
			
			if( a._ast != null )
				a._ast.IncRef();
			return a;
		}

		static public void Release(ref AssetRef r)
		{
			if( r._ast != null )
				r._ast.Release();
			// Resets the caller's variable, so releasing it a second time does nothing.
			r = Null;
		}
	}

	public class Asset
	{
		public Asset()
		{}

		static public string PathToUrl( string path , bool isUseWindowsPath)
		{
			string filePath = string.Format("{0}/{1}",GetPersistentDataPath(isUseWindowsPath),path);
			if( File.Exists(filePath) )
			{
				if(filePath.StartsWith("http://") ||
				   filePath.StartsWith("ftp://") ||
				   filePath.StartsWith("https://")||
				   filePath.StartsWith("file://")||
				   filePath.StartsWith("jar:file://"))
				{
					return filePath;
				}
				return string.Format("file:///{0}",filePath);
			}
			
			return string.Format("{0}/{1}",GetSteamingAssetsPath(isUseWindowsPath),path);
		}
		static public string UIPathToUrl(string path)
        {
			
			string filePath = string.Format("{0}/{1}.unity3d",GetPersistentDataPath(false),path);
			if( File.Exists(filePath) )
			{
				if(filePath.StartsWith("http://") ||
				   filePath.StartsWith("ftp://") ||
				   filePath.StartsWith("https://")||
				   filePath.StartsWith("file://")||
				   filePath.StartsWith("jar:file://"))
				{
					return filePath;
				}
				return string.Format("file:///{0}",filePath);
			}
			// Unlike PathToUrl, a missing file yields the bare path, with no folder and no
			// .unity3d suffix.
			return path;
            
        }
		/// <summary>
		/// Resets the record for reuse: the count goes back to 0 and the asset is marked not
		/// loaded.
		/// </summary>
		public void	Init( string url , string assetName )
		{
			_url = url;
			_assetName = assetName;
			_obj = null;
			_refCount = 0;
			_isLoaded = false;
		}

		public virtual void IncRef()
		{
			++_refCount;
		}

		// OK if return true
		public virtual bool Release()
		{
			// True means the count fell to zero or below and the caller may destroy the asset;
			// Release itself frees nothing.
			if (--_refCount <= 0)
			{
				return true;
			}
			return false;
		}

		public virtual void Destroy()
		{
			_url = null;
			_obj = null;
			_refCount = 0;
			_isLoaded = false;
		}

		/// <summary>
		/// Marks the asset loaded directly, for an object obtained elsewhere.
		/// </summary>
		public void Set( string url, object obj, int refCount)
		{
			this._url = url;
			this._obj = obj;
			this._refCount = refCount;
			_isLoaded = true;
		}

		public void SetObj( object obj )
		{
			this._obj = obj;
			_isLoaded = true;
		}

		public void SetRefCount(int refCount)
		{
			this._refCount = refCount;
		}

		static public string GetSteamingAssetsPath(bool isUseWindowsPath)
		{
			if( Application.platform == RuntimePlatform.Android){
				return Application.streamingAssetsPath;
			}
			else{
				return string.Format("file:///{0}",Application.streamingAssetsPath);
			}
		}

		static public string GetPersistentDataPath(bool isUseWindowsPath)
		{
			return Application.persistentDataPath;
		}

		public void LoadFromResources()
		{
            _obj = Resources.Load(_url);
            _isLoaded = true;
		}
		
		/// <summary>
		/// Coroutine. The WWW must already be finished. With an asset name it loads that asset
		/// asynchronously; otherwise it takes the bundle's main asset. isLoaded becomes true only
		/// after _obj is set.
		/// </summary>
		public virtual IEnumerator Load( WWW www )
		{
			AssetBundle bundle = www.assetBundle;
			if (!string.IsNullOrEmpty(_assetName))
			{
                AssetBundleRequest request = bundle.LoadAsync(_assetName, typeof(UnityEngine.Object));
				yield return request;
				_obj = request.asset;
            }
			else
			{
				_obj = bundle.mainAsset;
			}
            
			_isLoaded = true;
		}
		
		
		public string url
		{
			get {return _url;}
		}


		public object obj
		{
			get {return _obj;}
			set {this._obj = value;}
		}
		
		
		public int refCount
		{
			get {return _refCount;}
		}
		
		public bool isLoaded
		{
			get{return _isLoaded;}
		}

		// Data
		protected string _assetName;
		protected string _url;
		protected object _obj;
		protected int _refCount;
		protected bool _isLoaded;
	}
}
