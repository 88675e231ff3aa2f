using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Represents a /getAssistant response.
	/// </summary>
	public class GetAssistantResponse : ResponseBase
	{
		/// <summary>
		/// Class used to store information about the other person (not the party) the user has.
		/// </summary>
		public class Assistant
		{
			HelperUser helperUserData;
			/// <summary>
			/// The property is spelled helperUser, lower-case unlike the rest, so code that binds
			/// by name must use that spelling.
			/// </summary>
			public HelperUser helperUser {
				set {
					this.helperUserData = value;
				}
			}
			List<OtherUserMateria> otherUserMateriaList;
			public List<OtherUserMateria> OtherUserMateriaList {
				set {
					this.otherUserMateriaList = value;
				}
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="GetAssistantResponse+Assistant"/> class.
			/// </summary>
			public Assistant (Dictionary<string, object> otherUser)
			{
				bind(this, otherUser);
			}
		}
		
		/// <summary>
		/// Each Assistant pairs one HelperUser with the OtherUserMateria list for that user.
		/// </summary>
		List<Assistant> assistantList;
		public List<Assistant> AssistantList {
			set {
				this.assistantList = value;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAssistantResponse"/> class.
		/// </summary>
		public GetAssistantResponse ()
		{
		}
		
		/// <summary>
		/// Response has been returned normally.
		/// </summary>
		public override void success (HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			complete(null);
		}
	}
}
