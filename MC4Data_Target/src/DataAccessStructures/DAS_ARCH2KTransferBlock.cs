/*
 * Builds a fixed layout of 512 unsigned 32-bit registers, named Value000 to Value511, and offers
 * two ways to fill it: read every register in turn from one memory stream, or write the same
 * number into all of them. The constructor creates nine packets, fills each with consecutive
 * registers, and hands each one to the base class through AddPacket. The first eight packets hold
 * 58 registers and the last holds 48, so 8 × 58 = 464 plus 48 gives 512. Both fill methods walk
 * the base class's AllRegistersList by index rather than the packets, so they act on whatever that
 * list holds once construction has finished. The class keeps no state of its own beyond what
 * DAS_Base stores.
 */
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    /// <summary>
    /// Declares no fields of its own: all state lives in whatever DAS_Base keeps through AddPacket
    /// and AllRegistersList. This class only fixes the register layout and supplies two bulk fill
    /// operations on top of it.
    /// </summary>
    public class DAS_ARCH2KTransferBlock : DAS_Base
    {
        /// <summary>
        /// Lays out the block as nine packets in ascending register order. Register Value n goes
        /// into packet n / 58 (integer division) at position n % 58. For example, Value300 gives
        /// 300 / 58 = 5 and 300 % 58 = 10, so it is the eleventh register of the sixth packet,
        /// which starts at Value290. The rule also holds for the last packet, which starts at 8 ×
        /// 58 = 464 and stops at 511 before reaching another 58. Changing the size of any packet
        /// would move every later register into a different packet and position.
        /// </summary>
        public DAS_ARCH2KTransferBlock()
        {
        // One variable is reused for every packet. Each packet is filled completely and passed to
        // AddPacket before the next new DASPacket() replaces the reference, so no packet is handed
        // over empty and no register is added to a packet after it has been handed over.
        DASPacket pkt;

        // Packet registers - Values { 0..511 }

        pkt = new DASPacket();
        // First packet: Value000 through Value057, 58 registers. Each register is a separate new
        // DASRegister_uint32 whose only argument is its name, so no two registers share an
        // instance. The three-digit, zero-padded names keep string order the same as numeric
        // order, so Value099 sorts before Value100.
        pkt.AddRegister(new DASRegister_uint32("Value000"));
        pkt.AddRegister(new DASRegister_uint32("Value001"));
        pkt.AddRegister(new DASRegister_uint32("Value002"));
        pkt.AddRegister(new DASRegister_uint32("Value003"));
        pkt.AddRegister(new DASRegister_uint32("Value004"));
        pkt.AddRegister(new DASRegister_uint32("Value005"));
        pkt.AddRegister(new DASRegister_uint32("Value006"));
        pkt.AddRegister(new DASRegister_uint32("Value007"));
        pkt.AddRegister(new DASRegister_uint32("Value008"));
        pkt.AddRegister(new DASRegister_uint32("Value009"));
        pkt.AddRegister(new DASRegister_uint32("Value010"));
        pkt.AddRegister(new DASRegister_uint32("Value011"));
        pkt.AddRegister(new DASRegister_uint32("Value012"));
        pkt.AddRegister(new DASRegister_uint32("Value013"));
        pkt.AddRegister(new DASRegister_uint32("Value014"));
        pkt.AddRegister(new DASRegister_uint32("Value015"));
        pkt.AddRegister(new DASRegister_uint32("Value016"));
        pkt.AddRegister(new DASRegister_uint32("Value017"));
        pkt.AddRegister(new DASRegister_uint32("Value018"));
        pkt.AddRegister(new DASRegister_uint32("Value019"));
        pkt.AddRegister(new DASRegister_uint32("Value020"));
        pkt.AddRegister(new DASRegister_uint32("Value021"));
        pkt.AddRegister(new DASRegister_uint32("Value022"));
        pkt.AddRegister(new DASRegister_uint32("Value023"));
        pkt.AddRegister(new DASRegister_uint32("Value024"));
        pkt.AddRegister(new DASRegister_uint32("Value025"));
        pkt.AddRegister(new DASRegister_uint32("Value026"));
        pkt.AddRegister(new DASRegister_uint32("Value027"));
        pkt.AddRegister(new DASRegister_uint32("Value028"));
        pkt.AddRegister(new DASRegister_uint32("Value029"));
        pkt.AddRegister(new DASRegister_uint32("Value030"));
        pkt.AddRegister(new DASRegister_uint32("Value031"));
        pkt.AddRegister(new DASRegister_uint32("Value032"));
        pkt.AddRegister(new DASRegister_uint32("Value033"));
        pkt.AddRegister(new DASRegister_uint32("Value034"));
        pkt.AddRegister(new DASRegister_uint32("Value035"));
        pkt.AddRegister(new DASRegister_uint32("Value036"));
        pkt.AddRegister(new DASRegister_uint32("Value037"));
        pkt.AddRegister(new DASRegister_uint32("Value038"));
        pkt.AddRegister(new DASRegister_uint32("Value039"));
        pkt.AddRegister(new DASRegister_uint32("Value040"));
        pkt.AddRegister(new DASRegister_uint32("Value041"));
        pkt.AddRegister(new DASRegister_uint32("Value042"));
        pkt.AddRegister(new DASRegister_uint32("Value043"));
        pkt.AddRegister(new DASRegister_uint32("Value044"));
        pkt.AddRegister(new DASRegister_uint32("Value045"));
        pkt.AddRegister(new DASRegister_uint32("Value046"));
        pkt.AddRegister(new DASRegister_uint32("Value047"));
        pkt.AddRegister(new DASRegister_uint32("Value048"));
        pkt.AddRegister(new DASRegister_uint32("Value049"));
        pkt.AddRegister(new DASRegister_uint32("Value050"));
        pkt.AddRegister(new DASRegister_uint32("Value051"));
        pkt.AddRegister(new DASRegister_uint32("Value052"));
        pkt.AddRegister(new DASRegister_uint32("Value053"));
        pkt.AddRegister(new DASRegister_uint32("Value054"));
        pkt.AddRegister(new DASRegister_uint32("Value055"));
        pkt.AddRegister(new DASRegister_uint32("Value056"));
        pkt.AddRegister(new DASRegister_uint32("Value057"));
        // Closes the first packet after its 58th register, Value057. The next packet begins at
        // Value058, which is 1 × 58, and the names run on across the boundary with no gap and no
        // repeat.
        AddPacket(pkt);

        // Second packet: Value058 through Value115, again 58 registers, since 115 − 58 + 1 = 58.
        // Its first register, Value058, sits at position 58 % 58 = 0, matching the placement rule
        // in the constructor.
        pkt = new DASPacket();
        pkt.AddRegister(new DASRegister_uint32("Value058"));
        pkt.AddRegister(new DASRegister_uint32("Value059"));
        pkt.AddRegister(new DASRegister_uint32("Value060"));
        pkt.AddRegister(new DASRegister_uint32("Value061"));
        pkt.AddRegister(new DASRegister_uint32("Value062"));
        pkt.AddRegister(new DASRegister_uint32("Value063"));
        pkt.AddRegister(new DASRegister_uint32("Value064"));
        pkt.AddRegister(new DASRegister_uint32("Value065"));
        pkt.AddRegister(new DASRegister_uint32("Value066"));
        pkt.AddRegister(new DASRegister_uint32("Value067"));
        pkt.AddRegister(new DASRegister_uint32("Value068"));
        pkt.AddRegister(new DASRegister_uint32("Value069"));
        pkt.AddRegister(new DASRegister_uint32("Value070"));
        pkt.AddRegister(new DASRegister_uint32("Value071"));
        pkt.AddRegister(new DASRegister_uint32("Value072"));
        pkt.AddRegister(new DASRegister_uint32("Value073"));
        pkt.AddRegister(new DASRegister_uint32("Value074"));
        pkt.AddRegister(new DASRegister_uint32("Value075"));
        pkt.AddRegister(new DASRegister_uint32("Value076"));
        pkt.AddRegister(new DASRegister_uint32("Value077"));
        pkt.AddRegister(new DASRegister_uint32("Value078"));
        pkt.AddRegister(new DASRegister_uint32("Value079"));
        pkt.AddRegister(new DASRegister_uint32("Value080"));
        pkt.AddRegister(new DASRegister_uint32("Value081"));
        pkt.AddRegister(new DASRegister_uint32("Value082"));
        pkt.AddRegister(new DASRegister_uint32("Value083"));
        pkt.AddRegister(new DASRegister_uint32("Value084"));
        pkt.AddRegister(new DASRegister_uint32("Value085"));
        pkt.AddRegister(new DASRegister_uint32("Value086"));
        pkt.AddRegister(new DASRegister_uint32("Value087"));
        pkt.AddRegister(new DASRegister_uint32("Value088"));
        pkt.AddRegister(new DASRegister_uint32("Value089"));
        pkt.AddRegister(new DASRegister_uint32("Value090"));
        pkt.AddRegister(new DASRegister_uint32("Value091"));
        pkt.AddRegister(new DASRegister_uint32("Value092"));
        pkt.AddRegister(new DASRegister_uint32("Value093"));
        pkt.AddRegister(new DASRegister_uint32("Value094"));
        pkt.AddRegister(new DASRegister_uint32("Value095"));
        pkt.AddRegister(new DASRegister_uint32("Value096"));
        pkt.AddRegister(new DASRegister_uint32("Value097"));
        pkt.AddRegister(new DASRegister_uint32("Value098"));
        pkt.AddRegister(new DASRegister_uint32("Value099"));
        // Value100 is the first name with no leading zero. The padding on earlier names keeps
        // every name exactly eight characters long, from Value000 to Value511.
        pkt.AddRegister(new DASRegister_uint32("Value100"));
        pkt.AddRegister(new DASRegister_uint32("Value101"));
        pkt.AddRegister(new DASRegister_uint32("Value102"));
        pkt.AddRegister(new DASRegister_uint32("Value103"));
        pkt.AddRegister(new DASRegister_uint32("Value104"));
        pkt.AddRegister(new DASRegister_uint32("Value105"));
        pkt.AddRegister(new DASRegister_uint32("Value106"));
        pkt.AddRegister(new DASRegister_uint32("Value107"));
        pkt.AddRegister(new DASRegister_uint32("Value108"));
        pkt.AddRegister(new DASRegister_uint32("Value109"));
        pkt.AddRegister(new DASRegister_uint32("Value110"));
        pkt.AddRegister(new DASRegister_uint32("Value111"));
        pkt.AddRegister(new DASRegister_uint32("Value112"));
        pkt.AddRegister(new DASRegister_uint32("Value113"));
        pkt.AddRegister(new DASRegister_uint32("Value114"));
        pkt.AddRegister(new DASRegister_uint32("Value115"));
        // Hands over the second packet. Two packets now hold 116 registers, Value000 to Value115,
        // and 116 is where the next packet's numbering picks up.
        AddPacket(pkt);

        // Third packet: Value116 to Value173. It starts at 116 = 2 × 58 and ends at 173 = 3 × 58 −
        // 1, so it is a full packet of 58.
        pkt = new DASPacket();
        pkt.AddRegister(new DASRegister_uint32("Value116"));
        pkt.AddRegister(new DASRegister_uint32("Value117"));
        pkt.AddRegister(new DASRegister_uint32("Value118"));
        pkt.AddRegister(new DASRegister_uint32("Value119"));
        pkt.AddRegister(new DASRegister_uint32("Value120"));
        pkt.AddRegister(new DASRegister_uint32("Value121"));
        pkt.AddRegister(new DASRegister_uint32("Value122"));
        pkt.AddRegister(new DASRegister_uint32("Value123"));
        pkt.AddRegister(new DASRegister_uint32("Value124"));
        pkt.AddRegister(new DASRegister_uint32("Value125"));
        pkt.AddRegister(new DASRegister_uint32("Value126"));
        pkt.AddRegister(new DASRegister_uint32("Value127"));
        pkt.AddRegister(new DASRegister_uint32("Value128"));
        pkt.AddRegister(new DASRegister_uint32("Value129"));
        pkt.AddRegister(new DASRegister_uint32("Value130"));
        pkt.AddRegister(new DASRegister_uint32("Value131"));
        pkt.AddRegister(new DASRegister_uint32("Value132"));
        pkt.AddRegister(new DASRegister_uint32("Value133"));
        pkt.AddRegister(new DASRegister_uint32("Value134"));
        pkt.AddRegister(new DASRegister_uint32("Value135"));
        pkt.AddRegister(new DASRegister_uint32("Value136"));
        pkt.AddRegister(new DASRegister_uint32("Value137"));
        pkt.AddRegister(new DASRegister_uint32("Value138"));
        pkt.AddRegister(new DASRegister_uint32("Value139"));
        pkt.AddRegister(new DASRegister_uint32("Value140"));
        pkt.AddRegister(new DASRegister_uint32("Value141"));
        pkt.AddRegister(new DASRegister_uint32("Value142"));
        pkt.AddRegister(new DASRegister_uint32("Value143"));
        pkt.AddRegister(new DASRegister_uint32("Value144"));
        pkt.AddRegister(new DASRegister_uint32("Value145"));
        pkt.AddRegister(new DASRegister_uint32("Value146"));
        pkt.AddRegister(new DASRegister_uint32("Value147"));
        pkt.AddRegister(new DASRegister_uint32("Value148"));
        pkt.AddRegister(new DASRegister_uint32("Value149"));
        pkt.AddRegister(new DASRegister_uint32("Value150"));
        pkt.AddRegister(new DASRegister_uint32("Value151"));
        pkt.AddRegister(new DASRegister_uint32("Value152"));
        pkt.AddRegister(new DASRegister_uint32("Value153"));
        pkt.AddRegister(new DASRegister_uint32("Value154"));
        pkt.AddRegister(new DASRegister_uint32("Value155"));
        pkt.AddRegister(new DASRegister_uint32("Value156"));
        pkt.AddRegister(new DASRegister_uint32("Value157"));
        pkt.AddRegister(new DASRegister_uint32("Value158"));
        pkt.AddRegister(new DASRegister_uint32("Value159"));
        pkt.AddRegister(new DASRegister_uint32("Value160"));
        pkt.AddRegister(new DASRegister_uint32("Value161"));
        pkt.AddRegister(new DASRegister_uint32("Value162"));
        pkt.AddRegister(new DASRegister_uint32("Value163"));
        pkt.AddRegister(new DASRegister_uint32("Value164"));
        pkt.AddRegister(new DASRegister_uint32("Value165"));
        pkt.AddRegister(new DASRegister_uint32("Value166"));
        pkt.AddRegister(new DASRegister_uint32("Value167"));
        pkt.AddRegister(new DASRegister_uint32("Value168"));
        pkt.AddRegister(new DASRegister_uint32("Value169"));
        pkt.AddRegister(new DASRegister_uint32("Value170"));
        pkt.AddRegister(new DASRegister_uint32("Value171"));
        pkt.AddRegister(new DASRegister_uint32("Value172"));
        pkt.AddRegister(new DASRegister_uint32("Value173"));
        // After this call, three full packets hold 3 × 58 = 174 registers.
        AddPacket(pkt);

        // Fourth packet: Value174 to Value231, starting at 3 × 58. Value200 falls here because 200
        // / 58 = 3 with remainder 26, making it position 26 of this packet, and 174 + 26 = 200
        // confirms it.
        pkt = new DASPacket();
        pkt.AddRegister(new DASRegister_uint32("Value174"));
        pkt.AddRegister(new DASRegister_uint32("Value175"));
        pkt.AddRegister(new DASRegister_uint32("Value176"));
        pkt.AddRegister(new DASRegister_uint32("Value177"));
        pkt.AddRegister(new DASRegister_uint32("Value178"));
        pkt.AddRegister(new DASRegister_uint32("Value179"));
        pkt.AddRegister(new DASRegister_uint32("Value180"));
        pkt.AddRegister(new DASRegister_uint32("Value181"));
        pkt.AddRegister(new DASRegister_uint32("Value182"));
        pkt.AddRegister(new DASRegister_uint32("Value183"));
        pkt.AddRegister(new DASRegister_uint32("Value184"));
        pkt.AddRegister(new DASRegister_uint32("Value185"));
        pkt.AddRegister(new DASRegister_uint32("Value186"));
        pkt.AddRegister(new DASRegister_uint32("Value187"));
        pkt.AddRegister(new DASRegister_uint32("Value188"));
        pkt.AddRegister(new DASRegister_uint32("Value189"));
        pkt.AddRegister(new DASRegister_uint32("Value190"));
        pkt.AddRegister(new DASRegister_uint32("Value191"));
        pkt.AddRegister(new DASRegister_uint32("Value192"));
        pkt.AddRegister(new DASRegister_uint32("Value193"));
        pkt.AddRegister(new DASRegister_uint32("Value194"));
        pkt.AddRegister(new DASRegister_uint32("Value195"));
        pkt.AddRegister(new DASRegister_uint32("Value196"));
        pkt.AddRegister(new DASRegister_uint32("Value197"));
        pkt.AddRegister(new DASRegister_uint32("Value198"));
        pkt.AddRegister(new DASRegister_uint32("Value199"));
        pkt.AddRegister(new DASRegister_uint32("Value200"));
        pkt.AddRegister(new DASRegister_uint32("Value201"));
        pkt.AddRegister(new DASRegister_uint32("Value202"));
        pkt.AddRegister(new DASRegister_uint32("Value203"));
        pkt.AddRegister(new DASRegister_uint32("Value204"));
        pkt.AddRegister(new DASRegister_uint32("Value205"));
        pkt.AddRegister(new DASRegister_uint32("Value206"));
        pkt.AddRegister(new DASRegister_uint32("Value207"));
        pkt.AddRegister(new DASRegister_uint32("Value208"));
        pkt.AddRegister(new DASRegister_uint32("Value209"));
        pkt.AddRegister(new DASRegister_uint32("Value210"));
        pkt.AddRegister(new DASRegister_uint32("Value211"));
        pkt.AddRegister(new DASRegister_uint32("Value212"));
        pkt.AddRegister(new DASRegister_uint32("Value213"));
        pkt.AddRegister(new DASRegister_uint32("Value214"));
        pkt.AddRegister(new DASRegister_uint32("Value215"));
        pkt.AddRegister(new DASRegister_uint32("Value216"));
        pkt.AddRegister(new DASRegister_uint32("Value217"));
        pkt.AddRegister(new DASRegister_uint32("Value218"));
        pkt.AddRegister(new DASRegister_uint32("Value219"));
        pkt.AddRegister(new DASRegister_uint32("Value220"));
        pkt.AddRegister(new DASRegister_uint32("Value221"));
        pkt.AddRegister(new DASRegister_uint32("Value222"));
        pkt.AddRegister(new DASRegister_uint32("Value223"));
        pkt.AddRegister(new DASRegister_uint32("Value224"));
        pkt.AddRegister(new DASRegister_uint32("Value225"));
        pkt.AddRegister(new DASRegister_uint32("Value226"));
        pkt.AddRegister(new DASRegister_uint32("Value227"));
        pkt.AddRegister(new DASRegister_uint32("Value228"));
        pkt.AddRegister(new DASRegister_uint32("Value229"));
        pkt.AddRegister(new DASRegister_uint32("Value230"));
        pkt.AddRegister(new DASRegister_uint32("Value231"));
        // Four packets now cover 232 registers, Value000 to Value231.
        AddPacket(pkt);

        // Fifth packet: Value232 to Value289, positions 0 to 57. It starts at 4 × 58 = 232, so
        // Value250 sits at position 250 − 232 = 18.
        pkt = new DASPacket();
        pkt.AddRegister(new DASRegister_uint32("Value232"));
        pkt.AddRegister(new DASRegister_uint32("Value233"));
        pkt.AddRegister(new DASRegister_uint32("Value234"));
        pkt.AddRegister(new DASRegister_uint32("Value235"));
        pkt.AddRegister(new DASRegister_uint32("Value236"));
        pkt.AddRegister(new DASRegister_uint32("Value237"));
        pkt.AddRegister(new DASRegister_uint32("Value238"));
        pkt.AddRegister(new DASRegister_uint32("Value239"));
        pkt.AddRegister(new DASRegister_uint32("Value240"));
        pkt.AddRegister(new DASRegister_uint32("Value241"));
        pkt.AddRegister(new DASRegister_uint32("Value242"));
        pkt.AddRegister(new DASRegister_uint32("Value243"));
        pkt.AddRegister(new DASRegister_uint32("Value244"));
        pkt.AddRegister(new DASRegister_uint32("Value245"));
        pkt.AddRegister(new DASRegister_uint32("Value246"));
        pkt.AddRegister(new DASRegister_uint32("Value247"));
        pkt.AddRegister(new DASRegister_uint32("Value248"));
        pkt.AddRegister(new DASRegister_uint32("Value249"));
        pkt.AddRegister(new DASRegister_uint32("Value250"));
        pkt.AddRegister(new DASRegister_uint32("Value251"));
        pkt.AddRegister(new DASRegister_uint32("Value252"));
        pkt.AddRegister(new DASRegister_uint32("Value253"));
        pkt.AddRegister(new DASRegister_uint32("Value254"));
        pkt.AddRegister(new DASRegister_uint32("Value255"));
        // Value256 is the 257th register overall, because numbering starts at Value000. The
        // numbers in the names are zero-based positions in the whole block, not counts.
        pkt.AddRegister(new DASRegister_uint32("Value256"));
        pkt.AddRegister(new DASRegister_uint32("Value257"));
        pkt.AddRegister(new DASRegister_uint32("Value258"));
        pkt.AddRegister(new DASRegister_uint32("Value259"));
        pkt.AddRegister(new DASRegister_uint32("Value260"));
        pkt.AddRegister(new DASRegister_uint32("Value261"));
        pkt.AddRegister(new DASRegister_uint32("Value262"));
        pkt.AddRegister(new DASRegister_uint32("Value263"));
        pkt.AddRegister(new DASRegister_uint32("Value264"));
        pkt.AddRegister(new DASRegister_uint32("Value265"));
        pkt.AddRegister(new DASRegister_uint32("Value266"));
        pkt.AddRegister(new DASRegister_uint32("Value267"));
        pkt.AddRegister(new DASRegister_uint32("Value268"));
        pkt.AddRegister(new DASRegister_uint32("Value269"));
        pkt.AddRegister(new DASRegister_uint32("Value270"));
        pkt.AddRegister(new DASRegister_uint32("Value271"));
        pkt.AddRegister(new DASRegister_uint32("Value272"));
        pkt.AddRegister(new DASRegister_uint32("Value273"));
        pkt.AddRegister(new DASRegister_uint32("Value274"));
        pkt.AddRegister(new DASRegister_uint32("Value275"));
        pkt.AddRegister(new DASRegister_uint32("Value276"));
        pkt.AddRegister(new DASRegister_uint32("Value277"));
        pkt.AddRegister(new DASRegister_uint32("Value278"));
        pkt.AddRegister(new DASRegister_uint32("Value279"));
        pkt.AddRegister(new DASRegister_uint32("Value280"));
        pkt.AddRegister(new DASRegister_uint32("Value281"));
        pkt.AddRegister(new DASRegister_uint32("Value282"));
        pkt.AddRegister(new DASRegister_uint32("Value283"));
        pkt.AddRegister(new DASRegister_uint32("Value284"));
        pkt.AddRegister(new DASRegister_uint32("Value285"));
        pkt.AddRegister(new DASRegister_uint32("Value286"));
        pkt.AddRegister(new DASRegister_uint32("Value287"));
        pkt.AddRegister(new DASRegister_uint32("Value288"));
        pkt.AddRegister(new DASRegister_uint32("Value289"));
        // Five packets, 290 registers in all, are in place after this call.
        AddPacket(pkt);

        // Sixth packet: Value290 to Value347, beginning at 5 × 58 = 290. This is the packet that
        // holds Value300 at position 10 in the constructor's example.
        pkt = new DASPacket();
        pkt.AddRegister(new DASRegister_uint32("Value290"));
        pkt.AddRegister(new DASRegister_uint32("Value291"));
        pkt.AddRegister(new DASRegister_uint32("Value292"));
        pkt.AddRegister(new DASRegister_uint32("Value293"));
        pkt.AddRegister(new DASRegister_uint32("Value294"));
        pkt.AddRegister(new DASRegister_uint32("Value295"));
        pkt.AddRegister(new DASRegister_uint32("Value296"));
        pkt.AddRegister(new DASRegister_uint32("Value297"));
        pkt.AddRegister(new DASRegister_uint32("Value298"));
        pkt.AddRegister(new DASRegister_uint32("Value299"));
        pkt.AddRegister(new DASRegister_uint32("Value300"));
        pkt.AddRegister(new DASRegister_uint32("Value301"));
        pkt.AddRegister(new DASRegister_uint32("Value302"));
        pkt.AddRegister(new DASRegister_uint32("Value303"));
        pkt.AddRegister(new DASRegister_uint32("Value304"));
        pkt.AddRegister(new DASRegister_uint32("Value305"));
        pkt.AddRegister(new DASRegister_uint32("Value306"));
        pkt.AddRegister(new DASRegister_uint32("Value307"));
        pkt.AddRegister(new DASRegister_uint32("Value308"));
        pkt.AddRegister(new DASRegister_uint32("Value309"));
        pkt.AddRegister(new DASRegister_uint32("Value310"));
        pkt.AddRegister(new DASRegister_uint32("Value311"));
        pkt.AddRegister(new DASRegister_uint32("Value312"));
        pkt.AddRegister(new DASRegister_uint32("Value313"));
        pkt.AddRegister(new DASRegister_uint32("Value314"));
        pkt.AddRegister(new DASRegister_uint32("Value315"));
        pkt.AddRegister(new DASRegister_uint32("Value316"));
        pkt.AddRegister(new DASRegister_uint32("Value317"));
        pkt.AddRegister(new DASRegister_uint32("Value318"));
        pkt.AddRegister(new DASRegister_uint32("Value319"));
        pkt.AddRegister(new DASRegister_uint32("Value320"));
        pkt.AddRegister(new DASRegister_uint32("Value321"));
        pkt.AddRegister(new DASRegister_uint32("Value322"));
        pkt.AddRegister(new DASRegister_uint32("Value323"));
        pkt.AddRegister(new DASRegister_uint32("Value324"));
        pkt.AddRegister(new DASRegister_uint32("Value325"));
        pkt.AddRegister(new DASRegister_uint32("Value326"));
        pkt.AddRegister(new DASRegister_uint32("Value327"));
        pkt.AddRegister(new DASRegister_uint32("Value328"));
        pkt.AddRegister(new DASRegister_uint32("Value329"));
        pkt.AddRegister(new DASRegister_uint32("Value330"));
        pkt.AddRegister(new DASRegister_uint32("Value331"));
        pkt.AddRegister(new DASRegister_uint32("Value332"));
        pkt.AddRegister(new DASRegister_uint32("Value333"));
        pkt.AddRegister(new DASRegister_uint32("Value334"));
        pkt.AddRegister(new DASRegister_uint32("Value335"));
        pkt.AddRegister(new DASRegister_uint32("Value336"));
        pkt.AddRegister(new DASRegister_uint32("Value337"));
        pkt.AddRegister(new DASRegister_uint32("Value338"));
        pkt.AddRegister(new DASRegister_uint32("Value339"));
        pkt.AddRegister(new DASRegister_uint32("Value340"));
        pkt.AddRegister(new DASRegister_uint32("Value341"));
        pkt.AddRegister(new DASRegister_uint32("Value342"));
        pkt.AddRegister(new DASRegister_uint32("Value343"));
        pkt.AddRegister(new DASRegister_uint32("Value344"));
        pkt.AddRegister(new DASRegister_uint32("Value345"));
        pkt.AddRegister(new DASRegister_uint32("Value346"));
        pkt.AddRegister(new DASRegister_uint32("Value347"));
        // Six full packets bring the total to 6 × 58 = 348 registers.
        AddPacket(pkt);

        // Seventh packet: Value348 to Value405. It starts at 348 = 6 × 58 and holds 405 − 348 + 1
        // = 58 registers.
        pkt = new DASPacket();
        pkt.AddRegister(new DASRegister_uint32("Value348"));
        pkt.AddRegister(new DASRegister_uint32("Value349"));
        pkt.AddRegister(new DASRegister_uint32("Value350"));
        pkt.AddRegister(new DASRegister_uint32("Value351"));
        pkt.AddRegister(new DASRegister_uint32("Value352"));
        pkt.AddRegister(new DASRegister_uint32("Value353"));
        pkt.AddRegister(new DASRegister_uint32("Value354"));
        pkt.AddRegister(new DASRegister_uint32("Value355"));
        pkt.AddRegister(new DASRegister_uint32("Value356"));
        pkt.AddRegister(new DASRegister_uint32("Value357"));
        pkt.AddRegister(new DASRegister_uint32("Value358"));
        pkt.AddRegister(new DASRegister_uint32("Value359"));
        pkt.AddRegister(new DASRegister_uint32("Value360"));
        pkt.AddRegister(new DASRegister_uint32("Value361"));
        pkt.AddRegister(new DASRegister_uint32("Value362"));
        pkt.AddRegister(new DASRegister_uint32("Value363"));
        pkt.AddRegister(new DASRegister_uint32("Value364"));
        pkt.AddRegister(new DASRegister_uint32("Value365"));
        pkt.AddRegister(new DASRegister_uint32("Value366"));
        pkt.AddRegister(new DASRegister_uint32("Value367"));
        pkt.AddRegister(new DASRegister_uint32("Value368"));
        pkt.AddRegister(new DASRegister_uint32("Value369"));
        pkt.AddRegister(new DASRegister_uint32("Value370"));
        pkt.AddRegister(new DASRegister_uint32("Value371"));
        pkt.AddRegister(new DASRegister_uint32("Value372"));
        pkt.AddRegister(new DASRegister_uint32("Value373"));
        pkt.AddRegister(new DASRegister_uint32("Value374"));
        pkt.AddRegister(new DASRegister_uint32("Value375"));
        pkt.AddRegister(new DASRegister_uint32("Value376"));
        pkt.AddRegister(new DASRegister_uint32("Value377"));
        pkt.AddRegister(new DASRegister_uint32("Value378"));
        pkt.AddRegister(new DASRegister_uint32("Value379"));
        pkt.AddRegister(new DASRegister_uint32("Value380"));
        pkt.AddRegister(new DASRegister_uint32("Value381"));
        pkt.AddRegister(new DASRegister_uint32("Value382"));
        pkt.AddRegister(new DASRegister_uint32("Value383"));
        pkt.AddRegister(new DASRegister_uint32("Value384"));
        pkt.AddRegister(new DASRegister_uint32("Value385"));
        pkt.AddRegister(new DASRegister_uint32("Value386"));
        pkt.AddRegister(new DASRegister_uint32("Value387"));
        pkt.AddRegister(new DASRegister_uint32("Value388"));
        pkt.AddRegister(new DASRegister_uint32("Value389"));
        pkt.AddRegister(new DASRegister_uint32("Value390"));
        pkt.AddRegister(new DASRegister_uint32("Value391"));
        pkt.AddRegister(new DASRegister_uint32("Value392"));
        pkt.AddRegister(new DASRegister_uint32("Value393"));
        pkt.AddRegister(new DASRegister_uint32("Value394"));
        pkt.AddRegister(new DASRegister_uint32("Value395"));
        pkt.AddRegister(new DASRegister_uint32("Value396"));
        pkt.AddRegister(new DASRegister_uint32("Value397"));
        pkt.AddRegister(new DASRegister_uint32("Value398"));
        pkt.AddRegister(new DASRegister_uint32("Value399"));
        pkt.AddRegister(new DASRegister_uint32("Value400"));
        pkt.AddRegister(new DASRegister_uint32("Value401"));
        pkt.AddRegister(new DASRegister_uint32("Value402"));
        pkt.AddRegister(new DASRegister_uint32("Value403"));
        pkt.AddRegister(new DASRegister_uint32("Value404"));
        pkt.AddRegister(new DASRegister_uint32("Value405"));
        // Seven packets now hold 406 registers.
        AddPacket(pkt);

        // Eighth packet and the last full one: Value406 to Value463, starting at 7 × 58 = 406 and
        // ending at 8 × 58 − 1 = 463.
        pkt = new DASPacket();
        pkt.AddRegister(new DASRegister_uint32("Value406"));
        pkt.AddRegister(new DASRegister_uint32("Value407"));
        pkt.AddRegister(new DASRegister_uint32("Value408"));
        pkt.AddRegister(new DASRegister_uint32("Value409"));
        pkt.AddRegister(new DASRegister_uint32("Value410"));
        pkt.AddRegister(new DASRegister_uint32("Value411"));
        pkt.AddRegister(new DASRegister_uint32("Value412"));
        pkt.AddRegister(new DASRegister_uint32("Value413"));
        pkt.AddRegister(new DASRegister_uint32("Value414"));
        pkt.AddRegister(new DASRegister_uint32("Value415"));
        pkt.AddRegister(new DASRegister_uint32("Value416"));
        pkt.AddRegister(new DASRegister_uint32("Value417"));
        pkt.AddRegister(new DASRegister_uint32("Value418"));
        pkt.AddRegister(new DASRegister_uint32("Value419"));
        pkt.AddRegister(new DASRegister_uint32("Value420"));
        pkt.AddRegister(new DASRegister_uint32("Value421"));
        pkt.AddRegister(new DASRegister_uint32("Value422"));
        pkt.AddRegister(new DASRegister_uint32("Value423"));
        pkt.AddRegister(new DASRegister_uint32("Value424"));
        pkt.AddRegister(new DASRegister_uint32("Value425"));
        pkt.AddRegister(new DASRegister_uint32("Value426"));
        pkt.AddRegister(new DASRegister_uint32("Value427"));
        pkt.AddRegister(new DASRegister_uint32("Value428"));
        pkt.AddRegister(new DASRegister_uint32("Value429"));
        pkt.AddRegister(new DASRegister_uint32("Value430"));
        pkt.AddRegister(new DASRegister_uint32("Value431"));
        pkt.AddRegister(new DASRegister_uint32("Value432"));
        pkt.AddRegister(new DASRegister_uint32("Value433"));
        pkt.AddRegister(new DASRegister_uint32("Value434"));
        pkt.AddRegister(new DASRegister_uint32("Value435"));
        pkt.AddRegister(new DASRegister_uint32("Value436"));
        pkt.AddRegister(new DASRegister_uint32("Value437"));
        pkt.AddRegister(new DASRegister_uint32("Value438"));
        pkt.AddRegister(new DASRegister_uint32("Value439"));
        pkt.AddRegister(new DASRegister_uint32("Value440"));
        pkt.AddRegister(new DASRegister_uint32("Value441"));
        pkt.AddRegister(new DASRegister_uint32("Value442"));
        pkt.AddRegister(new DASRegister_uint32("Value443"));
        pkt.AddRegister(new DASRegister_uint32("Value444"));
        pkt.AddRegister(new DASRegister_uint32("Value445"));
        pkt.AddRegister(new DASRegister_uint32("Value446"));
        pkt.AddRegister(new DASRegister_uint32("Value447"));
        pkt.AddRegister(new DASRegister_uint32("Value448"));
        pkt.AddRegister(new DASRegister_uint32("Value449"));
        pkt.AddRegister(new DASRegister_uint32("Value450"));
        pkt.AddRegister(new DASRegister_uint32("Value451"));
        pkt.AddRegister(new DASRegister_uint32("Value452"));
        pkt.AddRegister(new DASRegister_uint32("Value453"));
        pkt.AddRegister(new DASRegister_uint32("Value454"));
        pkt.AddRegister(new DASRegister_uint32("Value455"));
        pkt.AddRegister(new DASRegister_uint32("Value456"));
        pkt.AddRegister(new DASRegister_uint32("Value457"));
        pkt.AddRegister(new DASRegister_uint32("Value458"));
        pkt.AddRegister(new DASRegister_uint32("Value459"));
        pkt.AddRegister(new DASRegister_uint32("Value460"));
        pkt.AddRegister(new DASRegister_uint32("Value461"));
        pkt.AddRegister(new DASRegister_uint32("Value462"));
        pkt.AddRegister(new DASRegister_uint32("Value463"));
        // After this call 464 registers are placed, leaving 512 − 464 = 48 for the final packet.
        AddPacket(pkt);

        // Ninth and final packet: Value464 to Value511, only 48 registers, since 511 − 464 + 1 =
        // 48 and the block stops at 512 rather than filling out a further 58. It is the only
        // packet of a different size, so a per-packet count taken from the earlier packets does
        // not fit it.
        pkt = new DASPacket();
        pkt.AddRegister(new DASRegister_uint32("Value464"));
        pkt.AddRegister(new DASRegister_uint32("Value465"));
        pkt.AddRegister(new DASRegister_uint32("Value466"));
        pkt.AddRegister(new DASRegister_uint32("Value467"));
        pkt.AddRegister(new DASRegister_uint32("Value468"));
        pkt.AddRegister(new DASRegister_uint32("Value469"));
        pkt.AddRegister(new DASRegister_uint32("Value470"));
        pkt.AddRegister(new DASRegister_uint32("Value471"));
        pkt.AddRegister(new DASRegister_uint32("Value472"));
        pkt.AddRegister(new DASRegister_uint32("Value473"));
        pkt.AddRegister(new DASRegister_uint32("Value474"));
        pkt.AddRegister(new DASRegister_uint32("Value475"));
        pkt.AddRegister(new DASRegister_uint32("Value476"));
        pkt.AddRegister(new DASRegister_uint32("Value477"));
        pkt.AddRegister(new DASRegister_uint32("Value478"));
        pkt.AddRegister(new DASRegister_uint32("Value479"));
        pkt.AddRegister(new DASRegister_uint32("Value480"));
        pkt.AddRegister(new DASRegister_uint32("Value481"));
        pkt.AddRegister(new DASRegister_uint32("Value482"));
        pkt.AddRegister(new DASRegister_uint32("Value483"));
        pkt.AddRegister(new DASRegister_uint32("Value484"));
        pkt.AddRegister(new DASRegister_uint32("Value485"));
        pkt.AddRegister(new DASRegister_uint32("Value486"));
        pkt.AddRegister(new DASRegister_uint32("Value487"));
        pkt.AddRegister(new DASRegister_uint32("Value488"));
        pkt.AddRegister(new DASRegister_uint32("Value489"));
        pkt.AddRegister(new DASRegister_uint32("Value490"));
        pkt.AddRegister(new DASRegister_uint32("Value491"));
        pkt.AddRegister(new DASRegister_uint32("Value492"));
        pkt.AddRegister(new DASRegister_uint32("Value493"));
        pkt.AddRegister(new DASRegister_uint32("Value494"));
        pkt.AddRegister(new DASRegister_uint32("Value495"));
        pkt.AddRegister(new DASRegister_uint32("Value496"));
        pkt.AddRegister(new DASRegister_uint32("Value497"));
        pkt.AddRegister(new DASRegister_uint32("Value498"));
        pkt.AddRegister(new DASRegister_uint32("Value499"));
        pkt.AddRegister(new DASRegister_uint32("Value500"));
        pkt.AddRegister(new DASRegister_uint32("Value501"));
        pkt.AddRegister(new DASRegister_uint32("Value502"));
        pkt.AddRegister(new DASRegister_uint32("Value503"));
        pkt.AddRegister(new DASRegister_uint32("Value504"));
        pkt.AddRegister(new DASRegister_uint32("Value505"));
        pkt.AddRegister(new DASRegister_uint32("Value506"));
        pkt.AddRegister(new DASRegister_uint32("Value507"));
        pkt.AddRegister(new DASRegister_uint32("Value508"));
        pkt.AddRegister(new DASRegister_uint32("Value509"));
        pkt.AddRegister(new DASRegister_uint32("Value510"));
        // Value511 is the last register. The block ends with 512 names, Value000 to Value511, each
        // used exactly once.
        pkt.AddRegister(new DASRegister_uint32("Value511"));
        // Adds the short packet last. Packets are therefore added in the same ascending order as
        // the register names, and the block ends with nine packets.
        AddPacket(pkt);
        }

        /// <summary>
        /// Fills every register from one stream, in AllRegistersList order. The same MemoryStream
        /// is handed to each register's ReadFromData, and nothing here seeks or resets it, so
        /// reading starts wherever the caller left the stream's Position. How far each read moves
        /// that position is decided inside ReadFromData. The stream is neither closed nor disposed
        /// here, so the caller keeps ownership of it. Values in the stream must be laid out in the
        /// same order as the list for each value to reach the register meant to hold it.
        /// </summary>
        public void PopulateFromStream(System.IO.MemoryStream AStream)
        {
            // Count is read on every pass. When the list is empty the loop runs zero times and the
            // stream is not touched. Walking the whole list by index means no register is skipped
            // and none is read twice.
            for (int i = 0; i < AllRegistersList.Count; i++)
            {
                // Each register is given the stream itself, not a slice, so one register's read
                // begins where the previous one left off. If ReadFromData throws, nothing here
                // catches it and the loop ends partway. Registers before index i then hold newly
                // read values, while those from i onward keep what they had before the call.
                AllRegistersList[i].ReadFromData(AStream);
            }
        }

        /// <summary>
        /// Sets every register in AllRegistersList to the same number without reading any stream.
        /// For example, InitializeAllRegisters(0) leaves each register holding 0, and
        /// InitializeAllRegisters(uint.MaxValue) leaves each holding 4294967295.
        /// </summary>
        public void InitializeAllRegisters(uint val)
        {
            // Uses the same index walk as the stream fill, and does nothing on an empty list.
            // Order makes no difference to the outcome here, since every register receives the
            // same number.
            for (int i = 0; i < AllRegistersList.Count; i++)
            {
                // Assigns through each register's Value property. Because val is an unsigned
                // 32-bit number, any value from 0 to 4294967295 can be passed without conversion,
                // and the same val is written to every register.
                AllRegistersList[i].Value = val;
            }
        }
        }
}
