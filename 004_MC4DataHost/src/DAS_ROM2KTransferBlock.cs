/*
 * Builds a fixed layout of 512 named 32-bit registers, Value000 through Value511, and groups them
 * into nine packets: the first eight hold 58 registers each and the last holds 48. The constructor
 * does all of the layout work with one reused local packet variable. It fills that packet with
 * registers, hands it to AddPacket, and then starts a new packet for the next range.
 * PopulateFromStream walks AllRegistersList by index and passes the same MemoryStream to every
 * register's ReadFromData, one register after another, with no seeking in between. The layout must
 * exist before any read, and that always holds because it is built in the constructor. The
 * System.IO import supplies MemoryStream.
 */
using System.IO;

namespace MC4Data_Host
{
    /// <summary>
    /// Derives from DAS_Base, which provides the AddPacket and AllRegistersList members used below.
    /// This class declares no fields of its own, so any state that outlives the constructor is held
    /// by the base class through AddPacket. The class adds only two things: a fixed 512-register
    /// layout and a bulk read over whatever list the base exposes.
    /// </summary>
    public class DAS_ROM2KTransferBlock : DAS_Base
    {
        /// <summary>
        /// The parameterless DAS_Base constructor runs before this body, so any base state that
        /// AddPacket relies on is already set up when the first packet is added. The body is
        /// straight-line code with no loops or branches, and it builds nine packets one after
        /// another. The sizes add up as 8 × 58 + 48 = 464 + 48 = 512 registers, numbered 0 to 511
        /// with no gaps or repeats.
        /// </summary>
        public DAS_ROM2KTransferBlock()
        {
            // _RetVal is the only working variable for all nine packets and always holds the
            // packet currently being filled. After each AddPacket call it is reassigned to a new
            // object rather than cleared, so every packet starts empty.
            DASPacket _RetVal;
            // The first packet covers Value000 to Value057, which is 57 - 0 + 1 = 58 registers.
            _RetVal = new DASPacket();
            // Every register is built the same way, from a name and null as the second argument.
            // Each name is "Value" plus a three-digit zero-padded index. All 512 names therefore
            // have the same length, and an ordinal string sort of them gives the same order as
            // their numbers. An index above 999 would break that padding. Each name is used
            // exactly once in this constructor.
            _RetVal.AddRegister(new DASRegister_uint32("Value000", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value001", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value002", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value003", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value004", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value005", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value006", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value007", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value008", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value009", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value010", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value011", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value012", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value013", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value014", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value015", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value016", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value017", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value018", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value019", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value020", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value021", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value022", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value023", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value024", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value025", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value026", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value027", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value028", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value029", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value030", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value031", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value032", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value033", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value034", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value035", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value036", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value037", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value038", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value039", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value040", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value041", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value042", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value043", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value044", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value045", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value046", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value047", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value048", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value049", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value050", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value051", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value052", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value053", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value054", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value055", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value056", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value057", null));
            // Hands over the first packet after its 58th register, Value057. AddPacket is called
            // nine times in this constructor, always with ascending register ranges. Reordering
            // these blocks changes the order in which packets reach the base class.
            AddPacket(_RetVal);
            // Without this reassignment, later AddRegister calls would go to the same object that
            // was just passed to AddPacket. The second packet covers Value058 to Value115, because
            // 58 + 57 = 115, which is again 58 registers.
            _RetVal = new DASPacket();
            // Value058 is the 59th register overall and the first of the second packet. Its
            // position inside this packet is 0, and its index across the whole block is 58.
            _RetVal.AddRegister(new DASRegister_uint32("Value058", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value059", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value060", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value061", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value062", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value063", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value064", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value065", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value066", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value067", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value068", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value069", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value070", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value071", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value072", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value073", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value074", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value075", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value076", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value077", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value078", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value079", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value080", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value081", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value082", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value083", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value084", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value085", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value086", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value087", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value088", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value089", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value090", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value091", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value092", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value093", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value094", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value095", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value096", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value097", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value098", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value099", null));
            // The move from Value099 to Value100 shows why the names are zero-padded. Both names
            // are eight characters long, so string order and numeric order stay the same across
            // the change from two significant digits to three.
            _RetVal.AddRegister(new DASRegister_uint32("Value100", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value101", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value102", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value103", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value104", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value105", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value106", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value107", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value108", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value109", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value110", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value111", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value112", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value113", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value114", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value115", null));
            // Closes the second packet at Value115. Two packets now hold 2 × 58 = 116 registers.
            AddPacket(_RetVal);
            // The third packet starts at index 116 = 2 × 58 and ends at 173 = 116 + 57.
            _RetVal = new DASPacket();
            // For the first eight packets, the first index of packet n (counting from 1) is (n -
            // 1) × 58. Here that is (3 - 1) × 58 = 116, which matches this first name.
            _RetVal.AddRegister(new DASRegister_uint32("Value116", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value117", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value118", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value119", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value120", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value121", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value122", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value123", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value124", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value125", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value126", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value127", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value128", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value129", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value130", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value131", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value132", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value133", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value134", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value135", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value136", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value137", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value138", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value139", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value140", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value141", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value142", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value143", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value144", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value145", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value146", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value147", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value148", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value149", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value150", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value151", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value152", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value153", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value154", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value155", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value156", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value157", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value158", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value159", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value160", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value161", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value162", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value163", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value164", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value165", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value166", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value167", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value168", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value169", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value170", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value171", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value172", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value173", null));
            // Three packets now hold 3 × 58 = 174 registers, Value000 to Value173.
            AddPacket(_RetVal);
            // The fourth packet covers 174 = 3 × 58 through 231 = 174 + 57.
            _RetVal = new DASPacket();
            // For any overall index k below 464, integer division k / 58 gives the zero-based
            // packet, and k % 58 gives the position inside it. For example, 200 / 58 = 3 and 200 %
            // 58 = 26, so Value200 is the 27th register of the fourth packet.
            _RetVal.AddRegister(new DASRegister_uint32("Value174", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value175", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value176", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value177", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value178", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value179", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value180", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value181", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value182", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value183", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value184", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value185", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value186", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value187", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value188", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value189", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value190", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value191", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value192", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value193", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value194", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value195", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value196", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value197", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value198", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value199", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value200", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value201", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value202", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value203", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value204", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value205", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value206", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value207", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value208", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value209", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value210", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value211", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value212", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value213", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value214", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value215", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value216", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value217", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value218", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value219", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value220", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value221", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value222", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value223", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value224", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value225", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value226", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value227", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value228", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value229", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value230", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value231", null));
            // Four packets now hold 4 × 58 = 232 registers. The halfway point of 512 is 256, which
            // falls in the next packet.
            AddPacket(_RetVal);
            // The fifth packet covers 232 = 4 × 58 through 289 = 232 + 57. It therefore contains
            // the halfway register Value256, at position 256 - 232 = 24.
            _RetVal = new DASPacket();
            // All names in this constructor are fixed string literals, not computed from a
            // counter. If one packet's size is changed, every later packet's range shifts, and the
            // literals must be renumbered by hand to keep the indices contiguous from 0 to 511.
            _RetVal.AddRegister(new DASRegister_uint32("Value232", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value233", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value234", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value235", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value236", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value237", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value238", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value239", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value240", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value241", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value242", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value243", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value244", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value245", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value246", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value247", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value248", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value249", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value250", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value251", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value252", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value253", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value254", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value255", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value256", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value257", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value258", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value259", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value260", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value261", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value262", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value263", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value264", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value265", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value266", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value267", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value268", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value269", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value270", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value271", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value272", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value273", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value274", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value275", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value276", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value277", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value278", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value279", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value280", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value281", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value282", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value283", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value284", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value285", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value286", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value287", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value288", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value289", null));
            // Five packets now hold 5 × 58 = 290 registers.
            AddPacket(_RetVal);
            // The sixth packet covers 290 through 347, which is 290 + 57.
            _RetVal = new DASPacket();
            // The first index matches the (n - 1) × 58 rule for n = 6: 5 × 58 = 290.
            _RetVal.AddRegister(new DASRegister_uint32("Value290", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value291", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value292", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value293", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value294", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value295", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value296", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value297", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value298", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value299", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value300", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value301", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value302", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value303", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value304", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value305", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value306", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value307", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value308", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value309", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value310", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value311", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value312", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value313", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value314", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value315", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value316", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value317", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value318", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value319", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value320", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value321", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value322", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value323", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value324", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value325", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value326", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value327", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value328", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value329", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value330", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value331", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value332", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value333", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value334", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value335", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value336", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value337", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value338", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value339", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value340", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value341", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value342", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value343", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value344", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value345", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value346", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value347", null));
            // Six packets now hold 6 × 58 = 348 registers.
            AddPacket(_RetVal);
            // The seventh packet covers 348 through 405, which is 348 + 57.
            _RetVal = new DASPacket();
            _RetVal.AddRegister(new DASRegister_uint32("Value348", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value349", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value350", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value351", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value352", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value353", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value354", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value355", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value356", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value357", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value358", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value359", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value360", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value361", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value362", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value363", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value364", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value365", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value366", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value367", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value368", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value369", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value370", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value371", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value372", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value373", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value374", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value375", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value376", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value377", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value378", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value379", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value380", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value381", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value382", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value383", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value384", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value385", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value386", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value387", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value388", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value389", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value390", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value391", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value392", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value393", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value394", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value395", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value396", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value397", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value398", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value399", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value400", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value401", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value402", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value403", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value404", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value405", null));
            // Seven packets now hold 7 × 58 = 406 registers.
            AddPacket(_RetVal);
            // The eighth packet covers 406 through 463. It is the last packet with the full 58
            // registers.
            _RetVal = new DASPacket();
            _RetVal.AddRegister(new DASRegister_uint32("Value406", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value407", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value408", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value409", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value410", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value411", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value412", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value413", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value414", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value415", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value416", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value417", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value418", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value419", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value420", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value421", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value422", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value423", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value424", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value425", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value426", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value427", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value428", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value429", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value430", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value431", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value432", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value433", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value434", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value435", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value436", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value437", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value438", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value439", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value440", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value441", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value442", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value443", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value444", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value445", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value446", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value447", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value448", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value449", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value450", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value451", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value452", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value453", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value454", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value455", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value456", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value457", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value458", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value459", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value460", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value461", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value462", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value463", null));
            // Eight packets now hold 8 × 58 = 464 registers. That leaves 512 - 464 = 48, fewer
            // than 58, so the rest go into a shorter final packet.
            AddPacket(_RetVal);
            // The ninth packet covers Value464 to Value511, which is 511 - 464 + 1 = 48 registers.
            // It is the only packet whose size differs, so the k / 58 rule above does not hold
            // past index 463.
            _RetVal = new DASPacket();
            // Value464 is position 0 of the last packet. Its overall index equals the 464
            // registers already placed in the eight earlier packets.
            _RetVal.AddRegister(new DASRegister_uint32("Value464", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value465", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value466", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value467", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value468", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value469", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value470", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value471", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value472", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value473", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value474", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value475", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value476", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value477", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value478", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value479", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value480", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value481", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value482", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value483", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value484", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value485", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value486", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value487", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value488", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value489", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value490", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value491", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value492", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value493", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value494", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value495", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value496", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value497", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value498", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value499", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value500", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value501", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value502", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value503", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value504", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value505", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value506", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value507", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value508", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value509", null));
            _RetVal.AddRegister(new DASRegister_uint32("Value510", null));
            // Value511 is the last register, at overall index 511, so the block holds 512 values.
            // If each 32-bit register reads four bytes, one full read consumes 512 × 4 = 2048
            // bytes.
            _RetVal.AddRegister(new DASRegister_uint32("Value511", null));
            // Without this last AddPacket, the final 48 registers would be built but never handed
            // to the base class. It is the only AddPacket not followed by a new DASPacket. _RetVal
            // still refers to this packet when the constructor returns, and it goes out of scope
            // as a local.
            AddPacket(_RetVal);
        }

        /// <summary>
        /// Takes a MemoryStream and passes it, unchanged, to each register in turn. This method
        /// never seeks, resets or checks the stream, so as far as it is concerned reading starts
        /// wherever AStream.Position already is. A caller that has just written the data into the
        /// stream must set the position itself before calling. A null AStream is passed straight to
        /// ReadFromData without a check here.
        /// </summary>
        public void PopulateFromStream(MemoryStream AStream)
        {
            // The bound is AllRegistersList.Count, read again on every pass, rather than a fixed
            // 512, so the loop follows whatever that list holds. With an empty list nothing is
            // read and the stream is not touched. Indexing by i means registers are read in
            // exactly the list's order.
            for (int i = 0; i < AllRegistersList.Count; i++)
            {
                // All registers share one stream object, so any position change made by one
                // ReadFromData call carries into the next. With four-byte registers, register i
                // would start at 4 × i bytes past the starting position; for example, the register
                // at index 10 would start 40 bytes in. No exception is caught here. If a call
                // throws, registers before index i have already been read and later ones are never
                // reached.
                AllRegistersList[i].ReadFromData(AStream);
            }
        }
    }
}
