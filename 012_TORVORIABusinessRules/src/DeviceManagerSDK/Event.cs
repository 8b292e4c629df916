using System;

namespace DeviceManagerSDK
{
	#region Documents on 2009/1/31
	/// <summary>
	/// The information on the media has been changed.
	/// </summary>
	#endregion
	public class ActiveMediaChangeEventArgs : System.EventArgs
	{
		#region Documents on 2008/12/17
		//! [Description] index that targeted media is set
		#endregion
		private int activeIndex = -1;
		#region Documents on 2008/12/17
		//! [Description] media that targeted media is set
		#endregion
		private MediaSetting activeMedia = MediaSetting.UnSupport;

		#region Documents on 2008/12/15
		/// <summary>
		/// constructor
		/// </summary>
		#endregion
		public ActiveMediaChangeEventArgs() :base()
		{
		}

		#region Documents on 2008/12/15
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="index">Index of the media</param>
		#endregion
		public ActiveMediaChangeEventArgs( int index ) : base()
		{ 
			// Only the index is set here; the media stays MediaSetting.UnSupport, so handlers
			// cannot tell which media this index belongs to.
			activeIndex = index;
		}

		#region Documents on 2008/12/15
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="media">Media</param>
		#endregion
		public ActiveMediaChangeEventArgs( MediaSetting media ) : base()
		{
			// Only the media is set here; the index stays -1, which handlers should read as "no
			// index given".
			activeMedia = media;
		}

		#region Documents on 2008/12/15
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="media">Media</param>
		/// <param name="index">Index of the media</param>
		#endregion
		public ActiveMediaChangeEventArgs( MediaSetting media, int index) : base()
		{
			// Both values are stored as given, with no check that the index lies within any media
			// list.
			activeIndex = index;
			activeMedia = media;
		}

		#region Documents on 2008/12/15
		/// <summary>
		/// getter of Index of the media
		/// </summary>
		#endregion 
		public int activeMediaIndex
		{
			// Returns -1 when the event was built with no index, so check for it before using this
			// as a position.
			get { return activeIndex;}
		}

		#region Documents on 2008/12/15
		/// <summary>
		/// Getter of media
		/// </summary>
		#endregion 
		public MediaSetting activeMediaSetting
		{
			// Returns MediaSetting.UnSupport when the event was built with no media.
			get { return activeMedia;}
		}
	}


	#region Documents on 2008/12/15
	/// <summary>
	/// The information on the AuthorID has been changed.
	/// </summary>
	#endregion
	public class AuthorIDChangeEventArgs : System.EventArgs
	{
		/// <summary>
		/// Stored as passed, so it may be null or empty; nothing here checks it.
		/// </summary>
		private string changeAuthorID;

		#region Documents on 2008/12/15
		/// <summary>
		/// constructor  
		/// </summary>
		/// <param name="authorID">Changed AuthorID</param>
		#endregion	
		public AuthorIDChangeEventArgs( string authorID ) : base()
		{
			changeAuthorID = authorID;
		}	

		#region Documents on 2008/12/15
		/// <summary>
		/// Changed AuthorID
		/// </summary>
		#endregion 
		public string authorID
		{
			get { return changeAuthorID;}
		}
	}

	#region Documents on 2009/1/31
	/// <summary>
	/// Notice of hard scanner button information
	/// </summary>
	#endregion
	public class ButtonEventArgs : System.EventArgs
	{
		private ButtonNotifyButtonKind eventButtonKind;
		private ButtonNotifyEventKind buttonEventKind;

		#region Documents on 2008/12/15
		/// <summary>
		/// constructor  
		/// </summary>
		/// <param name="button">Which button to be pressed</param>
		/// <param name="eventKind">What is the operation</param>
		#endregion	
		public ButtonEventArgs( ButtonNotifyButtonKind button, ButtonNotifyEventKind eventKind)
		{
			// The button and the operation are kept apart so that a press and a release of one
			// button can be told apart.
			eventButtonKind = button;
			buttonEventKind = eventKind;
		}

		#region Documents on 2008/12/15
		/// <summary>
		/// Button Kind
		/// </summary>
		#endregion 
		public ButtonNotifyButtonKind eventButton
		{
			get { return eventButtonKind;}
		}

		#region Documents on 2008/12/15
		/// <summary>
		/// Button Event Kind
		/// </summary>
		#endregion 
		public ButtonNotifyEventKind buttonEvent
		{
			get { return buttonEventKind;}
		}
	}
}
