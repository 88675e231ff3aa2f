using System;

public class Option
{
		public enum Type
		{
				/// <summary>
				/// None is -1, so Limit starts at 0 and Group is 5. Inserting a member shifts every
				/// later value.
				/// </summary>
				None = -1,
				Limit,
				Offset,
				Order,
				Order_Asc,
				Order_Desc,
				Group,
		}

		#region Private
		private Type optionType;
		private object data;
		#endregion

		#region Public Properties
		public Option(Option.Type type, object data)
		{
				OptionType = type;
				Data = data;
		}

		public Option.Type OptionType {
				get {
						return optionType;
				}
				set {
						optionType = value;
				}
		}

		public object Data {
				get {
						return data;
				}
				set {
						data = value;
				}
		}
		#endregion
}
