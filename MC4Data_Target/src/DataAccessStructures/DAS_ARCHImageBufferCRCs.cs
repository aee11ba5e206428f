/*
 * Holds one packet of 59 unsigned 32-bit CRC registers, CRC000 to CRC058, and checks a caller's
 * list of computed block CRCs against them. The constructor builds and adds the packet, and
 * CheckARCHImageBlockCRCs compares the caller's CRCs index by index with whatever values those
 * registers hold when it is called. Each comparison is logged through CodeSite, red for a mismatch
 * and green for a match. The method returns the indices that differ, so an empty result means
 * every supplied CRC matched.
 */
using System.Collections.Generic;
using System.Linq;

using MC4Data_Host;
using MC4Core;
using MC4File;
using MC4DebugLogs;

using Raize.CodeSiteLogging;

namespace MC4Data_Target.DataAccessStructures
{
	public class DAS_ARCHImageBufferCRCs : DAS_Base
	{
		/// <summary>
		/// Registers are added in numeric order so that the check can treat position i in
		/// AllRegistersList as the stored CRC for block i.
		/// </summary>
		public DAS_ARCHImageBufferCRCs()
		{
			DASPacket Packet0 = new DASPacket();

			Packet0.AddRegister(new DASRegister_uint32("CRC000"));
			Packet0.AddRegister(new DASRegister_uint32("CRC001"));
			Packet0.AddRegister(new DASRegister_uint32("CRC002"));
			Packet0.AddRegister(new DASRegister_uint32("CRC003"));
			Packet0.AddRegister(new DASRegister_uint32("CRC004"));
			Packet0.AddRegister(new DASRegister_uint32("CRC005"));
			Packet0.AddRegister(new DASRegister_uint32("CRC006"));
			Packet0.AddRegister(new DASRegister_uint32("CRC007"));
			Packet0.AddRegister(new DASRegister_uint32("CRC008"));
			Packet0.AddRegister(new DASRegister_uint32("CRC009"));
			Packet0.AddRegister(new DASRegister_uint32("CRC010"));
			Packet0.AddRegister(new DASRegister_uint32("CRC011"));
			Packet0.AddRegister(new DASRegister_uint32("CRC012"));
			Packet0.AddRegister(new DASRegister_uint32("CRC013"));
			Packet0.AddRegister(new DASRegister_uint32("CRC014"));
			Packet0.AddRegister(new DASRegister_uint32("CRC015"));
			Packet0.AddRegister(new DASRegister_uint32("CRC016"));
			Packet0.AddRegister(new DASRegister_uint32("CRC017"));
			Packet0.AddRegister(new DASRegister_uint32("CRC018"));
			Packet0.AddRegister(new DASRegister_uint32("CRC019"));
			Packet0.AddRegister(new DASRegister_uint32("CRC020"));
			Packet0.AddRegister(new DASRegister_uint32("CRC021"));
			Packet0.AddRegister(new DASRegister_uint32("CRC022"));
			Packet0.AddRegister(new DASRegister_uint32("CRC023"));
			Packet0.AddRegister(new DASRegister_uint32("CRC024"));
			Packet0.AddRegister(new DASRegister_uint32("CRC025"));
			Packet0.AddRegister(new DASRegister_uint32("CRC026"));
			Packet0.AddRegister(new DASRegister_uint32("CRC027"));
			Packet0.AddRegister(new DASRegister_uint32("CRC028"));
			Packet0.AddRegister(new DASRegister_uint32("CRC029"));
			Packet0.AddRegister(new DASRegister_uint32("CRC030"));
			Packet0.AddRegister(new DASRegister_uint32("CRC031"));
			Packet0.AddRegister(new DASRegister_uint32("CRC032"));
			Packet0.AddRegister(new DASRegister_uint32("CRC033"));
			Packet0.AddRegister(new DASRegister_uint32("CRC034"));
			Packet0.AddRegister(new DASRegister_uint32("CRC035"));
			Packet0.AddRegister(new DASRegister_uint32("CRC036"));
			Packet0.AddRegister(new DASRegister_uint32("CRC037"));
			Packet0.AddRegister(new DASRegister_uint32("CRC038"));
			Packet0.AddRegister(new DASRegister_uint32("CRC039"));
			Packet0.AddRegister(new DASRegister_uint32("CRC040"));
			Packet0.AddRegister(new DASRegister_uint32("CRC041"));
			Packet0.AddRegister(new DASRegister_uint32("CRC042"));
			Packet0.AddRegister(new DASRegister_uint32("CRC043"));
			Packet0.AddRegister(new DASRegister_uint32("CRC044"));
			Packet0.AddRegister(new DASRegister_uint32("CRC045"));
			Packet0.AddRegister(new DASRegister_uint32("CRC046"));
			Packet0.AddRegister(new DASRegister_uint32("CRC047"));
			Packet0.AddRegister(new DASRegister_uint32("CRC048"));
			Packet0.AddRegister(new DASRegister_uint32("CRC049"));
			Packet0.AddRegister(new DASRegister_uint32("CRC050"));
			Packet0.AddRegister(new DASRegister_uint32("CRC051"));
			Packet0.AddRegister(new DASRegister_uint32("CRC052"));
			Packet0.AddRegister(new DASRegister_uint32("CRC053"));
			Packet0.AddRegister(new DASRegister_uint32("CRC054"));
			Packet0.AddRegister(new DASRegister_uint32("CRC055"));
			Packet0.AddRegister(new DASRegister_uint32("CRC056"));
			Packet0.AddRegister(new DASRegister_uint32("CRC057"));
			Packet0.AddRegister(new DASRegister_uint32("CRC058"));
			AddPacket(Packet0);
		}

		/// <summary>
		/// For example, a caller list [0x1234, 0xABCD] checked against registers holding 0x1234 and
		/// 0x0000 logs one green and one red line and returns [1].
		/// </summary>
		public List<int> CheckARCHImageBlockCRCs(List<uint> ATransferBlocksCalcCRCs)
		{
			List<int> ReturnList = new List<int>();

			// The loop runs over the caller's list, not the registers, so the list must be no
			// longer than AllRegistersList, or indexing it throws; a shorter list checks only its
			// leading registers, and an empty list returns an empty result.
			for (int i = 0; i < ATransferBlocksCalcCRCs.Count; i++)
			{
				// The "as" cast yields null for a register of another type, which would throw
				// here; every register this constructor adds is DASRegister_uint32.
				if (ATransferBlocksCalcCRCs[i] != (AllRegistersList[i] as DASRegister_uint32).TypedValue)
				{
					CodeSite.Send(CodeSiteMsgType.Red, string.Format("CheckARCHImageBlockCRC, {0}, from device [{1:X8}], calc on data [{2:X8}]",
														i, (AllRegistersList[i] as DASRegister_uint32).TypedValue, ATransferBlocksCalcCRCs[i]));
					// Only the index is recorded; the two mismatching values appear only in the
					// red log message.
					ReturnList.Add(i);
				}
				else
				{
					CodeSite.Send(CodeSiteMsgType.Green, string.Format("CheckARCHImageBlockCRC, {0}, match [{1:X8}]",
													   i, (AllRegistersList[i] as DASRegister_uint32).TypedValue));
				}
			}

			return ReturnList;
		}
	}
}
