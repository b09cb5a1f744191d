/*
 * Runs teach-in requests on a thread-pool timer, so SetState returns without waiting for the
 * transactions. SetState records the requested state under a lock, and a change to ObjectTeachIn
 * or BlankTeachIn fires the timer at once. The callback resets the state to Idle and queues a
 * write of the teach-mode command, then reads of the commands that hold the taught values. Going
 * offline and closing the last GUI control also reset the state to Idle. Dispose stops the timer
 * and detaches both delegates.
 */
using System;
using System.Threading;
using CWGenericBase;
using SELBERO.DTM.BusinessObject;
using SELBERO.DTM.General;
using System.Runtime.InteropServices;
using SELBERO.PROTOCOL.IOLINK.Cmds;


namespace SELBERO.PF.R200Prt.Dtm
{
	[ComVisible(false)]
	public class TeachInHellper : BaseClass
	{
		/// <summary>
		/// Shared by the caller's thread and the timer thread; read and written only under lock
		/// (this).
		/// </summary>
		private enumState    m_State = enumState.Idle;
		private CWBaseDTM	m_Dtm;
		private DtmBo		m_Bo;
		private CWBaseComm	m_Comm;
	
		/// <summary>
		/// Commands supplied by the creator: the teach-mode command is written to start a teach-in,
		/// and the others are read back after it.
		/// </summary>
		private IoLinkBaseCmd	m_CmdTeachMode;				//0x0002
		private IoLinkBaseCmd	m_CmdBlankingField1;		//0x0003
		private IoLinkBaseCmd	m_CmdBlankingField2;		//0x0004
		private IoLinkBaseCmd	m_CmdObjectIdentification;	//0x0005
		private IoLinkBaseCmd	m_CmdObjectIdentificationMode;	//0x0007
		private IoLinkBaseCmd	m_CmdBlankingField1Mode;	//0x0008
		private IoLinkBaseCmd	m_CmdBlankingField2Mode;	//0x0009
		/// <summary>
		/// One-shot timer, created disarmed; SetState arms it with a zero due time.
		/// </summary>
		private Timer			m_Timer;
		/// <summary>
		/// Number of GUI controls now open, counted by OnActiveXChange and never left below zero.
		/// </summary>
		private int		m_GuiCount;

		/// <summary>
		/// Only ObjectTeachIn and BlankTeachIn arm the timer, and the callback acts on those two
		/// and ignores every other value.
		/// </summary>
		public enum enumState
		{
			Idle = 0,
			ObjectTeachIn = 1,
			BlankTeachIn = 2,
			ObjectLocalTeachIn = 3,
			BlankLocalTeachIn = 4,
			ObjectLocalTeachInDone = 5,
			BlankLocalTeachInDone = 6,
		}
		
		#region constructor destructor

		public TeachInHellper( CWBaseDTM dtm,
								IoLinkBaseCmd cmdteachmode, 
								IoLinkBaseCmd cmdblankingfield1, 
								IoLinkBaseCmd cmdblankingfield2, 
								IoLinkBaseCmd cmdobjectidentification,
								IoLinkBaseCmd cmdobjectidentificationmode,
								IoLinkBaseCmd cmdblankingfield1mode,
								IoLinkBaseCmd cmdblankingfield2mode
								) : base(dtm.Tracer)
		{
			try
			{
				Tracer.TraceIn();
				m_Dtm = dtm;
				m_Bo = dtm.BOModule as DtmBo;
				m_Comm = dtm.CommModule;
				m_CmdTeachMode = cmdteachmode;
				m_CmdBlankingField1 = cmdblankingfield1;			//0x0003
				m_CmdBlankingField2 = cmdblankingfield2;			//0x0004
				m_CmdObjectIdentification = cmdobjectidentification;	//0x0005
				m_CmdObjectIdentificationMode = cmdobjectidentificationmode;		//0x0007
				m_CmdBlankingField1Mode = cmdblankingfield1mode;	//0x0008
				m_CmdBlankingField2Mode = cmdblankingfield2mode;	//0x0009

				// Added here and removed in Dispose with a new but equal delegate; -= matches
				// delegates by target and method.
				m_Dtm.Delegates.DelegateStateChanged += new DelegateStateChanged(OnStateChange);
				// Infinite due time and period: the timer does not run until SetState calls
				// Change.
				m_Timer = new Timer(new TimerCallback(TimerEventProcessor), null, Timeout.Infinite, Timeout.Infinite);

				Tracer.TraceOut();
			}
			catch (Exception x)
			{
				Tracer.Exception(TRACE_MODULE.TRACE_COMMON, x);
			}
		}
		
		/// <summary>
		/// Returns true when the cleanup ran through and false if it threw; the fields are cleared
		/// whether disposing is true or false.
		/// </summary>
		protected override bool Dispose(bool disposing)
		{
			bool bRetVal = false;
			try
			{
				Tracer.TraceIn();
				if(disposing)
				{
					if (m_Timer != null)
					{
						m_Timer.Dispose();
					}
					if (m_Dtm != null)
					{
						m_Dtm.Delegates.DelegateStateChanged -= new DelegateStateChanged(OnStateChange);
						m_Dtm.ActiveX.RemoveDelegate(new DelegateActiveXChange(OnActiveXChange)); 
					}
				}
				m_Timer = null;
				m_Dtm = null;
				m_CmdTeachMode = null;
				m_CmdBlankingField1 = null;			//0x0003
				m_CmdBlankingField2 = null;			//0x0004
				m_CmdObjectIdentification = null;	//0x0005
				m_CmdObjectIdentificationMode = null;		//0x0007
				m_CmdBlankingField1Mode = null;	//0x0008
				m_CmdBlankingField2Mode = null;	//0x0009
				bRetVal = true;
				Tracer.TraceOut();
			}
			catch (Exception x)
			{
				Tracer.Exception(TRACE_MODULE.TRACE_COMMON, x);
			}
			return bRetVal;
		}



		/// <summary>
		/// Handle threads
		/// </summary>
		/// <param name="myObject"></param>
		private void TimerEventProcessor(Object myObject)
		{
			try
			{
				// Keeps the timer disarmed until the next request arms it again.
				m_Timer.Change(Timeout.Infinite, Timeout.Infinite);

				// the current thread is a thread from the thread pool.
				// The lock is held while the state is read and reset and the transactions are queued,
				// so a request made meanwhile waits and then stands.
				lock (this)
				{
					// State is read and reset under the lock SetState also takes. Monitor locks
					// are reentrant, so the SetState(Idle) calls inside do not block, and setting
					// Idle never rearms the timer.
					switch (m_State)
					{
						// Runs on a thread-pool thread; state is set to Idle before the transactions,
						// under the lock, so a new request made meanwhile is not lost.
						case enumState.ObjectTeachIn:
	                        // do the teachin
							SetState(enumState.Idle);
							//Do job
							m_Comm.TransactionRequest(m_CmdTeachMode.GetWriteTransaction(m_Comm.CommunicationReference), m_Bo);		
							//update HMI
							m_Comm.TransactionRequest(m_CmdObjectIdentification.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.NOTIFY), m_Bo);		
							m_Comm.TransactionRequest(m_CmdObjectIdentificationMode.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.NOTIFY), m_Bo);		
							//update local display
							m_Comm.TransactionRequest(m_CmdObjectIdentification.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.OPERATIONAL), m_Bo);		
							m_Comm.TransactionRequest(m_CmdObjectIdentificationMode.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.OPERATIONAL), m_Bo);		
							break;
						// Same order as the object case: one write, then each read first as NOTIFY
						// and then as OPERATIONAL. Here that covers both blanking fields and both
						// their modes, eight reads in all.
						case enumState.BlankTeachIn:
							SetState(enumState.Idle);
							//Do job
							m_Comm.TransactionRequest(m_CmdTeachMode.GetWriteTransaction(m_Comm.CommunicationReference), m_Bo);		
							//update HMI
							m_Comm.TransactionRequest(m_CmdBlankingField1.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.NOTIFY), m_Bo);		//0x0003
							m_Comm.TransactionRequest(m_CmdBlankingField2.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.NOTIFY), m_Bo);		//0x0004
							m_Comm.TransactionRequest(m_CmdBlankingField1Mode.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.NOTIFY), m_Bo);		//0x0008
							m_Comm.TransactionRequest(m_CmdBlankingField2Mode.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.NOTIFY), m_Bo);		//0x0009
							//update local display
							m_Comm.TransactionRequest(m_CmdBlankingField1.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.OPERATIONAL), m_Bo);		//0x0003
							m_Comm.TransactionRequest(m_CmdBlankingField2.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.OPERATIONAL), m_Bo);		//0x0004
							m_Comm.TransactionRequest(m_CmdBlankingField1Mode.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.OPERATIONAL), m_Bo);		//0x0008
							m_Comm.TransactionRequest(m_CmdBlankingField2Mode.GetReadTransaction(m_Comm.CommunicationReference, CWBaseDefinitions.TRANSACTION_TYPE.OPERATIONAL), m_Bo);		//0x0009						
							break;
						// Reached when the state was reset before the timer ran, for example by
						// going offline; nothing is sent.
						default:
							break;
					}
				}
			}
			catch (Exception x)
			{
				Tracer.Exception(TRACE_MODULE.TRACE_COMMON, x);
			}
		}


		private void LocalControl_Changed(CWGenericDataType obj)
		{
		}
		
		#endregion
		
		// callback from types parent
		private void OnStateChange(CWBaseDefinitions.FDT_STATE oldState, CWBaseDefinitions.FDT_STATE newState)
		{
			try
			{
				Tracer.TraceIn();
				switch (newState)
				{
					// The GUI-change delegate is attached only when coming online from MOUNT,
					// MODIFIED or INVALID; coming online from any other state leaves it as it is.
					case CWBaseDefinitions.FDT_STATE.ONLINE:
						switch (oldState)
						{
							case CWBaseDefinitions.FDT_STATE.MOUNT:
							case CWBaseDefinitions.FDT_STATE.MODIFIED:
							case CWBaseDefinitions.FDT_STATE.INVALID:
								m_Dtm.ActiveX.AddDelegate(new DelegateActiveXChange(OnActiveXChange));
								break;
							default:
								break;
						}
						break;
					// Cancels any pending teach-in that the timer callback has not yet taken.
					case CWBaseDefinitions.FDT_STATE.OFFLINE:
					case CWBaseDefinitions.FDT_STATE.NOTHING:
						SetState(enumState.Idle);
						break;
					default:
						break;
				}
				Tracer.TraceOut();
			}
			catch (Exception x)
			{
				Tracer.Exception(TRACE_MODULE.TRACE_COMMON, x);
			}
		}

		/// <summary>
		/// Counts GUI controls as they open and close; closing the last one drops any pending
		/// teach-in.
		/// </summary>
		public void OnActiveXChange(bool bOpened, int functionId, string instanceId, int nInstances)
		{
			try
			{
				Tracer.TraceIn();
				if (!bOpened)
				{
					m_GuiCount--;
					// Example: two opens give 2; one close gives 1 and keeps the state; the next
					// close gives 0 and resets to Idle. A close without an open gives -1, which is
					// clamped to 0.
					if (m_GuiCount <= 0)
					{
						m_GuiCount = 0;
						// Reset State
						SetState(enumState.Idle);
					}
				}
				else
				{
					m_GuiCount++;
				}
				Tracer.TraceOut();
			}
			catch (Exception x)
			{
				Tracer.Exception(TRACE_MODULE.TRACE_COMMON, x);
			}
		}

        
		/// <summary>
		/// Takes teach-in requests; setting the current state again changes nothing and does not
		/// rearm the timer.
		/// </summary>
		internal void SetState(enumState newstate)
		{
			bool bChanged = false;
			// The lock guards m_State against the timer thread; a changed request for a teach-in
			// arms the timer, which sends it.
			lock (this)
			{
				if (m_State != newstate)
				{
					m_State = newstate;
					bChanged = true;
				}
			}
			// The timer is armed outside the lock; the callback then takes the lock itself and
			// acts on whatever state holds at that moment.
			if (bChanged && (newstate == enumState.ObjectTeachIn || newstate == enumState.BlankTeachIn))
				m_Timer.Change(0, Timeout.Infinite);
		}
	}
}
