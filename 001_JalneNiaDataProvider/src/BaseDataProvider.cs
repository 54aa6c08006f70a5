/*
 * Wraps a WCF client channel to a data service of a generic contract type and runs service calls
 * through retry loops. ConnectToDataService builds the channel factory and channel.
 * GetDataFromDataProvider connects on first use with the session's data source link, rebuilds a
 * faulted channel a configured number of times, and repeats calls whose server fault message
 * matches a configured list. DisconnectFromDataService and Dispose shut the channel down.
 */
using SLib;
using SLib.Exceptions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using ProtoBuf.ServiceModel;
using JalneNia.CommonClasses;
using System.ServiceModel.Description;

namespace JalneNia.DataProvider
{
	public abstract class BaseDataProvider<DataServiceType> : IDisposable
	{
		/// <summary>
		/// Static, so one lock is shared by every instance with the same DataServiceType; it only
		/// guards building the handled-exception list.
		/// </summary>
		private static readonly Object m_Locker = new Object();
		private ChannelFactory<DataServiceType> m_ChannelFactory;
		protected DataServiceType m_DataService;

		protected readonly CommonSettings m_Settings = CommonSettings.Instance;

		private string m_ConfigFile;

		public abstract SessionParameters SessionParameters
		{
			get;
			set;
		}
		protected BaseDataProvider()
		{
		}
		
		protected BaseDataProvider(string configFilePath = null)
		{
			m_ConfigFile = configFilePath;
		}

		public string CurrentConnectionURL
		{
			get
			{
				// Returns null when no channel exists, an empty string when the channel is not
				// open, and otherwise the endpoint's absolute URI.
				if (m_DataService == null)
					return null;

				IClientChannel currentClient = (IClientChannel)m_DataService;

				if (currentClient.State != CommunicationState.Opened)
					return string.Empty;

				return currentClient.RemoteAddress.Uri.AbsoluteUri;
			}
		}

		public void ConnectToDataService(string address, bool useProtobuf = false, string configFilePath = null)
		{
			// Shuts any current channel first so that only one channel is in use afterwards.
			DisconnectFromDataService();

			m_ChannelFactory = WcfSettingUtils.CreateChannelFactoryByEndpointAddress<DataServiceType>(address: address, configFilePath: configFilePath, useProtobuf: useProtobuf, actionBeforeOpenChannel: (endpoint) =>
			{
				endpoint.Behaviors.Add(new ProtoEndpointBehavior());
			});

			m_DataService = m_ChannelFactory.CreateChannel();
		}

		protected void DisconnectFromDataService()
		{
			if (m_DataService == null)
				return;

			ICommunicationObject dataObject = (ICommunicationObject)m_DataService;

			// A faulted channel cannot be closed gracefully, so it is only aborted.
			if (dataObject.State == CommunicationState.Faulted)
			{
				dataObject.Abort();
				return;
			}

			// Communication and timeout failures during Close end in Abort and are swallowed; any
			// other exception also aborts the channel but is rethrown.
			try
			{
				dataObject.Close();
			}
			catch (CommunicationException)
			{
				dataObject.Abort();
			}
			catch (TimeoutException)
			{
				dataObject.Abort();
			}
			catch (Exception)
			{
				dataObject.Abort();
				throw;
			}
		}

		public void Dispose()
		{
			DisconnectFromDataService();
		}

		List<string> m_ListOfHandledExceptions;
		private List<string> ListOfHandledExceptions
		{
			get
			{
				if (m_ListOfHandledExceptions == null)
				{
					lock (m_Locker)
					{
						// A null setting gives an empty list; "a~~b" splits into two entries
						// because empty entries are dropped; the result is cached after the first
						// read.
						m_ListOfHandledExceptions = (
							(((AppSettings)m_Settings).HandledExceptions ?? String.Empty)
							.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries)
						).ToList();
					}
				}
				return m_ListOfHandledExceptions;
			}
		}

		protected T GetDataFromDataProvider<T>(Func<T> func)
		{
			T result = default(T);

			int maxTries = m_Settings.TriesReconnectToDataService;
			int currentTry = 0;

			ICommunicationObject currentClient = (ICommunicationObject)m_DataService;

			// With no channel yet, the first pass of the loop creates one.
			bool bReInitDataService = (currentClient == null);
			bool bSuccess = false;

			while (true)
			{
				try
				{
					if (bReInitDataService)
					{
						if (currentClient != null)
						{
							currentClient.Abort();
						}

						if (m_ChannelFactory == null)
						{
							ConnectToDataService(
								address: SessionParameters.DataSourceLink,
								useProtobuf: true,
								configFilePath: m_ConfigFile
								);
						}

						m_DataService = m_ChannelFactory.CreateChannel();
						currentClient = (ICommunicationObject)m_DataService;
					}

					if (currentClient.State == CommunicationState.Closed)
					{
						currentClient.Open();
					}
					// Even if the setting is zero or negative, the call is made at least once. The
					// count restarts on each reconnect pass.
					int counterRepeats = Math.Max(1, m_Settings.CounterRepeatQuery);

					while (counterRepeats > 0)
					{
						try
						{
							result = func();
							bSuccess = true;
							break;
						}
						catch (FaultException<FaultExceptionTypeEnum> ex)
						{
							// Anticipated faults reach the caller as WarningException and are
							// never repeated.
							if (ex.Detail == FaultExceptionTypeEnum.Anticipated)
							{
								throw new WarningException(ex.Message, ex);
							}

							--counterRepeats;
							// For example, with CounterRepeatQuery 3 and a fault message
							// containing a listed entry (case-insensitive), func runs up to three
							// times and the third failure throws. An empty list or an unlisted
							// message throws on the first failure.
							if (
								ListOfHandledExceptions.Count == 0 ||
								!ListOfHandledExceptions.Any(e => ex.Message.ToLower().Contains(e.ToLower())) ||
								counterRepeats == 0
								)
							{
								throw new ServerSideException(errorMessage: ex.Message, innerException: ex);
							}
						}
					}

					if (bSuccess)
						break;
				}
				catch (CommunicationException communicationException)
				{
					// Only a faulted channel is rebuilt; other communication errors are not
					// retried.
					if (currentClient.State != CommunicationState.Faulted)
						throw new WarningException("Network Communication error: Please restart your application and try again.\nIf issue still persist then contact Customer Support", innerException: communicationException);

					// With TriesReconnectToDataService 2, the call can run on up to three channels
					// before the final warning is thrown.
					if (currentTry < maxTries)
					{
						bReInitDataService = true;
						currentTry++;
						continue;
					}
					else
					{
						throw new WarningException("Communicaiton Error Found. Try again with Restart Your Application\nIf issue still persist then contact to Customer Support", innerException: communicationException);
					}
				}
			}
			return result;
		}
	}
}
