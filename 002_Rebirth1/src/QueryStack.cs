using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Unity creates MonoBehaviours through AddComponent, not new. Instance stays null until code
/// inside this class assigns it.
/// </summary>
public class QueryStack : MonoBehaviour
{
		public interface IQuery
		{
				void execute();
				void abort();
				void terminate();
				bool IsComplete { get; }
		}

		#region Private
		static private QueryStack instance;
		private List<IQuery> queries;
		private IQuery currentQuery;
		#endregion

		#region Public Properties
		public QueryStack()
		{
		}

		static public QueryStack Instance {
				get {
						return instance;
				}
				private set {
						instance = value;
				}
		}

		private List<IQuery> Queries {
				set {
						queries = value;
				}
		}

		private IQuery CurrentQuery {
				set {
						currentQuery = value;
				}
		}
		#endregion

		#region Public Funtion
		/// <summary>
		/// Unity runs Awake once when the component loads, before any Update; Update then runs each
		/// frame while enabled.
		/// </summary>
		void Awake()
		{
		}

		void Update()
		{
		}
		#endregion

		#region Public Funtion
		public void abort()
		{
		}

		public void request(IQuery query)
		{
		}
		#endregion
}
