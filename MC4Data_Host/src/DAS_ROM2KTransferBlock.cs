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
            // The local packet is the only working variable for all nine packets and always holds the
            // packet currently being filled. After each AddPacket call it is reassigned to a new
            // object rather than cleared, so every packet starts empty.
            DASPacket packet;
            // The first packet covers Value000 to Value057, which is 57 - 0 + 1 = 58 registers.
            packet = new DASPacket();
            // Every register is built the same way, from a name and null as the second argument.
            // Each name is "Value" plus a three-digit zero-padded index. All 512 names therefore
            // have the same length, and an ordinal string sort of them gives the same order as
            // their numbers. An index above 999 would break that padding. Each name is used
            // exactly once in this constructor.
            packet.AddRegister(new DASRegister_uint32("Value000", null));
            packet.AddRegister(new DASRegister_uint32("Value001", null));
            packet.AddRegister(new DASRegister_uint32("Value002", null));
            packet.AddRegister(new DASRegister_uint32("Value003", null));
            packet.AddRegister(new DASRegister_uint32("Value004", null));
            packet.AddRegister(new DASRegister_uint32("Value005", null));
            packet.AddRegister(new DASRegister_uint32("Value006", null));
            packet.AddRegister(new DASRegister_uint32("Value007", null));
            packet.AddRegister(new DASRegister_uint32("Value008", null));
            packet.AddRegister(new DASRegister_uint32("Value009", null));
            packet.AddRegister(new DASRegister_uint32("Value010", null));
            packet.AddRegister(new DASRegister_uint32("Value011", null));
            packet.AddRegister(new DASRegister_uint32("Value012", null));
            packet.AddRegister(new DASRegister_uint32("Value013", null));
            packet.AddRegister(new DASRegister_uint32("Value014", null));
            packet.AddRegister(new DASRegister_uint32("Value015", null));
            packet.AddRegister(new DASRegister_uint32("Value016", null));
            packet.AddRegister(new DASRegister_uint32("Value017", null));
            packet.AddRegister(new DASRegister_uint32("Value018", null));
            packet.AddRegister(new DASRegister_uint32("Value019", null));
            packet.AddRegister(new DASRegister_uint32("Value020", null));
            packet.AddRegister(new DASRegister_uint32("Value021", null));
            packet.AddRegister(new DASRegister_uint32("Value022", null));
            packet.AddRegister(new DASRegister_uint32("Value023", null));
            packet.AddRegister(new DASRegister_uint32("Value024", null));
            packet.AddRegister(new DASRegister_uint32("Value025", null));
            packet.AddRegister(new DASRegister_uint32("Value026", null));
            packet.AddRegister(new DASRegister_uint32("Value027", null));
            packet.AddRegister(new DASRegister_uint32("Value028", null));
            packet.AddRegister(new DASRegister_uint32("Value029", null));
            packet.AddRegister(new DASRegister_uint32("Value030", null));
            packet.AddRegister(new DASRegister_uint32("Value031", null));
            packet.AddRegister(new DASRegister_uint32("Value032", null));
            packet.AddRegister(new DASRegister_uint32("Value033", null));
            packet.AddRegister(new DASRegister_uint32("Value034", null));
            packet.AddRegister(new DASRegister_uint32("Value035", null));
            packet.AddRegister(new DASRegister_uint32("Value036", null));
            packet.AddRegister(new DASRegister_uint32("Value037", null));
            packet.AddRegister(new DASRegister_uint32("Value038", null));
            packet.AddRegister(new DASRegister_uint32("Value039", null));
            packet.AddRegister(new DASRegister_uint32("Value040", null));
            packet.AddRegister(new DASRegister_uint32("Value041", null));
            packet.AddRegister(new DASRegister_uint32("Value042", null));
            packet.AddRegister(new DASRegister_uint32("Value043", null));
            packet.AddRegister(new DASRegister_uint32("Value044", null));
            packet.AddRegister(new DASRegister_uint32("Value045", null));
            packet.AddRegister(new DASRegister_uint32("Value046", null));
            packet.AddRegister(new DASRegister_uint32("Value047", null));
            packet.AddRegister(new DASRegister_uint32("Value048", null));
            packet.AddRegister(new DASRegister_uint32("Value049", null));
            packet.AddRegister(new DASRegister_uint32("Value050", null));
            packet.AddRegister(new DASRegister_uint32("Value051", null));
            packet.AddRegister(new DASRegister_uint32("Value052", null));
            packet.AddRegister(new DASRegister_uint32("Value053", null));
            packet.AddRegister(new DASRegister_uint32("Value054", null));
            packet.AddRegister(new DASRegister_uint32("Value055", null));
            packet.AddRegister(new DASRegister_uint32("Value056", null));
            packet.AddRegister(new DASRegister_uint32("Value057", null));
            // Hands over the first packet after its 58th register, Value057. AddPacket is called
            // nine times in this constructor, always with ascending register ranges. Reordering
            // these blocks changes the order in which packets reach the base class.
            AddPacket(packet);
            // Without this reassignment, later AddRegister calls would go to the same object that
            // was just passed to AddPacket. The second packet covers Value058 to Value115, because
            // 58 + 57 = 115, which is again 58 registers.
            packet = new DASPacket();
            // Value058 is the 59th register overall and the first of the second packet. Its
            // position inside this packet is 0, and its index across the whole block is 58.
            packet.AddRegister(new DASRegister_uint32("Value058", null));
            packet.AddRegister(new DASRegister_uint32("Value059", null));
            packet.AddRegister(new DASRegister_uint32("Value060", null));
            packet.AddRegister(new DASRegister_uint32("Value061", null));
            packet.AddRegister(new DASRegister_uint32("Value062", null));
            packet.AddRegister(new DASRegister_uint32("Value063", null));
            packet.AddRegister(new DASRegister_uint32("Value064", null));
            packet.AddRegister(new DASRegister_uint32("Value065", null));
            packet.AddRegister(new DASRegister_uint32("Value066", null));
            packet.AddRegister(new DASRegister_uint32("Value067", null));
            packet.AddRegister(new DASRegister_uint32("Value068", null));
            packet.AddRegister(new DASRegister_uint32("Value069", null));
            packet.AddRegister(new DASRegister_uint32("Value070", null));
            packet.AddRegister(new DASRegister_uint32("Value071", null));
            packet.AddRegister(new DASRegister_uint32("Value072", null));
            packet.AddRegister(new DASRegister_uint32("Value073", null));
            packet.AddRegister(new DASRegister_uint32("Value074", null));
            packet.AddRegister(new DASRegister_uint32("Value075", null));
            packet.AddRegister(new DASRegister_uint32("Value076", null));
            packet.AddRegister(new DASRegister_uint32("Value077", null));
            packet.AddRegister(new DASRegister_uint32("Value078", null));
            packet.AddRegister(new DASRegister_uint32("Value079", null));
            packet.AddRegister(new DASRegister_uint32("Value080", null));
            packet.AddRegister(new DASRegister_uint32("Value081", null));
            packet.AddRegister(new DASRegister_uint32("Value082", null));
            packet.AddRegister(new DASRegister_uint32("Value083", null));
            packet.AddRegister(new DASRegister_uint32("Value084", null));
            packet.AddRegister(new DASRegister_uint32("Value085", null));
            packet.AddRegister(new DASRegister_uint32("Value086", null));
            packet.AddRegister(new DASRegister_uint32("Value087", null));
            packet.AddRegister(new DASRegister_uint32("Value088", null));
            packet.AddRegister(new DASRegister_uint32("Value089", null));
            packet.AddRegister(new DASRegister_uint32("Value090", null));
            packet.AddRegister(new DASRegister_uint32("Value091", null));
            packet.AddRegister(new DASRegister_uint32("Value092", null));
            packet.AddRegister(new DASRegister_uint32("Value093", null));
            packet.AddRegister(new DASRegister_uint32("Value094", null));
            packet.AddRegister(new DASRegister_uint32("Value095", null));
            packet.AddRegister(new DASRegister_uint32("Value096", null));
            packet.AddRegister(new DASRegister_uint32("Value097", null));
            packet.AddRegister(new DASRegister_uint32("Value098", null));
            packet.AddRegister(new DASRegister_uint32("Value099", null));
            // The move from Value099 to Value100 shows why the names are zero-padded. Both names
            // are eight characters long, so string order and numeric order stay the same across
            // the change from two significant digits to three.
            packet.AddRegister(new DASRegister_uint32("Value100", null));
            packet.AddRegister(new DASRegister_uint32("Value101", null));
            packet.AddRegister(new DASRegister_uint32("Value102", null));
            packet.AddRegister(new DASRegister_uint32("Value103", null));
            packet.AddRegister(new DASRegister_uint32("Value104", null));
            packet.AddRegister(new DASRegister_uint32("Value105", null));
            packet.AddRegister(new DASRegister_uint32("Value106", null));
            packet.AddRegister(new DASRegister_uint32("Value107", null));
            packet.AddRegister(new DASRegister_uint32("Value108", null));
            packet.AddRegister(new DASRegister_uint32("Value109", null));
            packet.AddRegister(new DASRegister_uint32("Value110", null));
            packet.AddRegister(new DASRegister_uint32("Value111", null));
            packet.AddRegister(new DASRegister_uint32("Value112", null));
            packet.AddRegister(new DASRegister_uint32("Value113", null));
            packet.AddRegister(new DASRegister_uint32("Value114", null));
            packet.AddRegister(new DASRegister_uint32("Value115", null));
            // Closes the second packet at Value115. Two packets now hold 2 × 58 = 116 registers.
            AddPacket(packet);
            // The third packet starts at index 116 = 2 × 58 and ends at 173 = 116 + 57.
            packet = new DASPacket();
            // For the first eight packets, the first index of packet n (counting from 1) is (n -
            // 1) × 58. Here that is (3 - 1) × 58 = 116, which matches this first name.
            packet.AddRegister(new DASRegister_uint32("Value116", null));
            packet.AddRegister(new DASRegister_uint32("Value117", null));
            packet.AddRegister(new DASRegister_uint32("Value118", null));
            packet.AddRegister(new DASRegister_uint32("Value119", null));
            packet.AddRegister(new DASRegister_uint32("Value120", null));
            packet.AddRegister(new DASRegister_uint32("Value121", null));
            packet.AddRegister(new DASRegister_uint32("Value122", null));
            packet.AddRegister(new DASRegister_uint32("Value123", null));
            packet.AddRegister(new DASRegister_uint32("Value124", null));
            packet.AddRegister(new DASRegister_uint32("Value125", null));
            packet.AddRegister(new DASRegister_uint32("Value126", null));
            packet.AddRegister(new DASRegister_uint32("Value127", null));
            packet.AddRegister(new DASRegister_uint32("Value128", null));
            packet.AddRegister(new DASRegister_uint32("Value129", null));
            packet.AddRegister(new DASRegister_uint32("Value130", null));
            packet.AddRegister(new DASRegister_uint32("Value131", null));
            packet.AddRegister(new DASRegister_uint32("Value132", null));
            packet.AddRegister(new DASRegister_uint32("Value133", null));
            packet.AddRegister(new DASRegister_uint32("Value134", null));
            packet.AddRegister(new DASRegister_uint32("Value135", null));
            packet.AddRegister(new DASRegister_uint32("Value136", null));
            packet.AddRegister(new DASRegister_uint32("Value137", null));
            packet.AddRegister(new DASRegister_uint32("Value138", null));
            packet.AddRegister(new DASRegister_uint32("Value139", null));
            packet.AddRegister(new DASRegister_uint32("Value140", null));
            packet.AddRegister(new DASRegister_uint32("Value141", null));
            packet.AddRegister(new DASRegister_uint32("Value142", null));
            packet.AddRegister(new DASRegister_uint32("Value143", null));
            packet.AddRegister(new DASRegister_uint32("Value144", null));
            packet.AddRegister(new DASRegister_uint32("Value145", null));
            packet.AddRegister(new DASRegister_uint32("Value146", null));
            packet.AddRegister(new DASRegister_uint32("Value147", null));
            packet.AddRegister(new DASRegister_uint32("Value148", null));
            packet.AddRegister(new DASRegister_uint32("Value149", null));
            packet.AddRegister(new DASRegister_uint32("Value150", null));
            packet.AddRegister(new DASRegister_uint32("Value151", null));
            packet.AddRegister(new DASRegister_uint32("Value152", null));
            packet.AddRegister(new DASRegister_uint32("Value153", null));
            packet.AddRegister(new DASRegister_uint32("Value154", null));
            packet.AddRegister(new DASRegister_uint32("Value155", null));
            packet.AddRegister(new DASRegister_uint32("Value156", null));
            packet.AddRegister(new DASRegister_uint32("Value157", null));
            packet.AddRegister(new DASRegister_uint32("Value158", null));
            packet.AddRegister(new DASRegister_uint32("Value159", null));
            packet.AddRegister(new DASRegister_uint32("Value160", null));
            packet.AddRegister(new DASRegister_uint32("Value161", null));
            packet.AddRegister(new DASRegister_uint32("Value162", null));
            packet.AddRegister(new DASRegister_uint32("Value163", null));
            packet.AddRegister(new DASRegister_uint32("Value164", null));
            packet.AddRegister(new DASRegister_uint32("Value165", null));
            packet.AddRegister(new DASRegister_uint32("Value166", null));
            packet.AddRegister(new DASRegister_uint32("Value167", null));
            packet.AddRegister(new DASRegister_uint32("Value168", null));
            packet.AddRegister(new DASRegister_uint32("Value169", null));
            packet.AddRegister(new DASRegister_uint32("Value170", null));
            packet.AddRegister(new DASRegister_uint32("Value171", null));
            packet.AddRegister(new DASRegister_uint32("Value172", null));
            packet.AddRegister(new DASRegister_uint32("Value173", null));
            // Three packets now hold 3 × 58 = 174 registers, Value000 to Value173.
            AddPacket(packet);
            // The fourth packet covers 174 = 3 × 58 through 231 = 174 + 57.
            packet = new DASPacket();
            // For any overall index k below 464, integer division k / 58 gives the zero-based
            // packet, and k % 58 gives the position inside it. For example, 200 / 58 = 3 and 200 %
            // 58 = 26, so Value200 is the 27th register of the fourth packet.
            packet.AddRegister(new DASRegister_uint32("Value174", null));
            packet.AddRegister(new DASRegister_uint32("Value175", null));
            packet.AddRegister(new DASRegister_uint32("Value176", null));
            packet.AddRegister(new DASRegister_uint32("Value177", null));
            packet.AddRegister(new DASRegister_uint32("Value178", null));
            packet.AddRegister(new DASRegister_uint32("Value179", null));
            packet.AddRegister(new DASRegister_uint32("Value180", null));
            packet.AddRegister(new DASRegister_uint32("Value181", null));
            packet.AddRegister(new DASRegister_uint32("Value182", null));
            packet.AddRegister(new DASRegister_uint32("Value183", null));
            packet.AddRegister(new DASRegister_uint32("Value184", null));
            packet.AddRegister(new DASRegister_uint32("Value185", null));
            packet.AddRegister(new DASRegister_uint32("Value186", null));
            packet.AddRegister(new DASRegister_uint32("Value187", null));
            packet.AddRegister(new DASRegister_uint32("Value188", null));
            packet.AddRegister(new DASRegister_uint32("Value189", null));
            packet.AddRegister(new DASRegister_uint32("Value190", null));
            packet.AddRegister(new DASRegister_uint32("Value191", null));
            packet.AddRegister(new DASRegister_uint32("Value192", null));
            packet.AddRegister(new DASRegister_uint32("Value193", null));
            packet.AddRegister(new DASRegister_uint32("Value194", null));
            packet.AddRegister(new DASRegister_uint32("Value195", null));
            packet.AddRegister(new DASRegister_uint32("Value196", null));
            packet.AddRegister(new DASRegister_uint32("Value197", null));
            packet.AddRegister(new DASRegister_uint32("Value198", null));
            packet.AddRegister(new DASRegister_uint32("Value199", null));
            packet.AddRegister(new DASRegister_uint32("Value200", null));
            packet.AddRegister(new DASRegister_uint32("Value201", null));
            packet.AddRegister(new DASRegister_uint32("Value202", null));
            packet.AddRegister(new DASRegister_uint32("Value203", null));
            packet.AddRegister(new DASRegister_uint32("Value204", null));
            packet.AddRegister(new DASRegister_uint32("Value205", null));
            packet.AddRegister(new DASRegister_uint32("Value206", null));
            packet.AddRegister(new DASRegister_uint32("Value207", null));
            packet.AddRegister(new DASRegister_uint32("Value208", null));
            packet.AddRegister(new DASRegister_uint32("Value209", null));
            packet.AddRegister(new DASRegister_uint32("Value210", null));
            packet.AddRegister(new DASRegister_uint32("Value211", null));
            packet.AddRegister(new DASRegister_uint32("Value212", null));
            packet.AddRegister(new DASRegister_uint32("Value213", null));
            packet.AddRegister(new DASRegister_uint32("Value214", null));
            packet.AddRegister(new DASRegister_uint32("Value215", null));
            packet.AddRegister(new DASRegister_uint32("Value216", null));
            packet.AddRegister(new DASRegister_uint32("Value217", null));
            packet.AddRegister(new DASRegister_uint32("Value218", null));
            packet.AddRegister(new DASRegister_uint32("Value219", null));
            packet.AddRegister(new DASRegister_uint32("Value220", null));
            packet.AddRegister(new DASRegister_uint32("Value221", null));
            packet.AddRegister(new DASRegister_uint32("Value222", null));
            packet.AddRegister(new DASRegister_uint32("Value223", null));
            packet.AddRegister(new DASRegister_uint32("Value224", null));
            packet.AddRegister(new DASRegister_uint32("Value225", null));
            packet.AddRegister(new DASRegister_uint32("Value226", null));
            packet.AddRegister(new DASRegister_uint32("Value227", null));
            packet.AddRegister(new DASRegister_uint32("Value228", null));
            packet.AddRegister(new DASRegister_uint32("Value229", null));
            packet.AddRegister(new DASRegister_uint32("Value230", null));
            packet.AddRegister(new DASRegister_uint32("Value231", null));
            // Four packets now hold 4 × 58 = 232 registers. The halfway point of 512 is 256, which
            // falls in the next packet.
            AddPacket(packet);
            // The fifth packet covers 232 = 4 × 58 through 289 = 232 + 57. It therefore contains
            // the halfway register Value256, at position 256 - 232 = 24.
            packet = new DASPacket();
            // All names in this constructor are fixed string literals, not computed from a
            // counter. If one packet's size is changed, every later packet's range shifts, and the
            // literals must be renumbered by hand to keep the indices contiguous from 0 to 511.
            packet.AddRegister(new DASRegister_uint32("Value232", null));
            packet.AddRegister(new DASRegister_uint32("Value233", null));
            packet.AddRegister(new DASRegister_uint32("Value234", null));
            packet.AddRegister(new DASRegister_uint32("Value235", null));
            packet.AddRegister(new DASRegister_uint32("Value236", null));
            packet.AddRegister(new DASRegister_uint32("Value237", null));
            packet.AddRegister(new DASRegister_uint32("Value238", null));
            packet.AddRegister(new DASRegister_uint32("Value239", null));
            packet.AddRegister(new DASRegister_uint32("Value240", null));
            packet.AddRegister(new DASRegister_uint32("Value241", null));
            packet.AddRegister(new DASRegister_uint32("Value242", null));
            packet.AddRegister(new DASRegister_uint32("Value243", null));
            packet.AddRegister(new DASRegister_uint32("Value244", null));
            packet.AddRegister(new DASRegister_uint32("Value245", null));
            packet.AddRegister(new DASRegister_uint32("Value246", null));
            packet.AddRegister(new DASRegister_uint32("Value247", null));
            packet.AddRegister(new DASRegister_uint32("Value248", null));
            packet.AddRegister(new DASRegister_uint32("Value249", null));
            packet.AddRegister(new DASRegister_uint32("Value250", null));
            packet.AddRegister(new DASRegister_uint32("Value251", null));
            packet.AddRegister(new DASRegister_uint32("Value252", null));
            packet.AddRegister(new DASRegister_uint32("Value253", null));
            packet.AddRegister(new DASRegister_uint32("Value254", null));
            packet.AddRegister(new DASRegister_uint32("Value255", null));
            packet.AddRegister(new DASRegister_uint32("Value256", null));
            packet.AddRegister(new DASRegister_uint32("Value257", null));
            packet.AddRegister(new DASRegister_uint32("Value258", null));
            packet.AddRegister(new DASRegister_uint32("Value259", null));
            packet.AddRegister(new DASRegister_uint32("Value260", null));
            packet.AddRegister(new DASRegister_uint32("Value261", null));
            packet.AddRegister(new DASRegister_uint32("Value262", null));
            packet.AddRegister(new DASRegister_uint32("Value263", null));
            packet.AddRegister(new DASRegister_uint32("Value264", null));
            packet.AddRegister(new DASRegister_uint32("Value265", null));
            packet.AddRegister(new DASRegister_uint32("Value266", null));
            packet.AddRegister(new DASRegister_uint32("Value267", null));
            packet.AddRegister(new DASRegister_uint32("Value268", null));
            packet.AddRegister(new DASRegister_uint32("Value269", null));
            packet.AddRegister(new DASRegister_uint32("Value270", null));
            packet.AddRegister(new DASRegister_uint32("Value271", null));
            packet.AddRegister(new DASRegister_uint32("Value272", null));
            packet.AddRegister(new DASRegister_uint32("Value273", null));
            packet.AddRegister(new DASRegister_uint32("Value274", null));
            packet.AddRegister(new DASRegister_uint32("Value275", null));
            packet.AddRegister(new DASRegister_uint32("Value276", null));
            packet.AddRegister(new DASRegister_uint32("Value277", null));
            packet.AddRegister(new DASRegister_uint32("Value278", null));
            packet.AddRegister(new DASRegister_uint32("Value279", null));
            packet.AddRegister(new DASRegister_uint32("Value280", null));
            packet.AddRegister(new DASRegister_uint32("Value281", null));
            packet.AddRegister(new DASRegister_uint32("Value282", null));
            packet.AddRegister(new DASRegister_uint32("Value283", null));
            packet.AddRegister(new DASRegister_uint32("Value284", null));
            packet.AddRegister(new DASRegister_uint32("Value285", null));
            packet.AddRegister(new DASRegister_uint32("Value286", null));
            packet.AddRegister(new DASRegister_uint32("Value287", null));
            packet.AddRegister(new DASRegister_uint32("Value288", null));
            packet.AddRegister(new DASRegister_uint32("Value289", null));
            // Five packets now hold 5 × 58 = 290 registers.
            AddPacket(packet);
            // The sixth packet covers 290 through 347, which is 290 + 57.
            packet = new DASPacket();
            // The first index matches the (n - 1) × 58 rule for n = 6: 5 × 58 = 290.
            packet.AddRegister(new DASRegister_uint32("Value290", null));
            packet.AddRegister(new DASRegister_uint32("Value291", null));
            packet.AddRegister(new DASRegister_uint32("Value292", null));
            packet.AddRegister(new DASRegister_uint32("Value293", null));
            packet.AddRegister(new DASRegister_uint32("Value294", null));
            packet.AddRegister(new DASRegister_uint32("Value295", null));
            packet.AddRegister(new DASRegister_uint32("Value296", null));
            packet.AddRegister(new DASRegister_uint32("Value297", null));
            packet.AddRegister(new DASRegister_uint32("Value298", null));
            packet.AddRegister(new DASRegister_uint32("Value299", null));
            packet.AddRegister(new DASRegister_uint32("Value300", null));
            packet.AddRegister(new DASRegister_uint32("Value301", null));
            packet.AddRegister(new DASRegister_uint32("Value302", null));
            packet.AddRegister(new DASRegister_uint32("Value303", null));
            packet.AddRegister(new DASRegister_uint32("Value304", null));
            packet.AddRegister(new DASRegister_uint32("Value305", null));
            packet.AddRegister(new DASRegister_uint32("Value306", null));
            packet.AddRegister(new DASRegister_uint32("Value307", null));
            packet.AddRegister(new DASRegister_uint32("Value308", null));
            packet.AddRegister(new DASRegister_uint32("Value309", null));
            packet.AddRegister(new DASRegister_uint32("Value310", null));
            packet.AddRegister(new DASRegister_uint32("Value311", null));
            packet.AddRegister(new DASRegister_uint32("Value312", null));
            packet.AddRegister(new DASRegister_uint32("Value313", null));
            packet.AddRegister(new DASRegister_uint32("Value314", null));
            packet.AddRegister(new DASRegister_uint32("Value315", null));
            packet.AddRegister(new DASRegister_uint32("Value316", null));
            packet.AddRegister(new DASRegister_uint32("Value317", null));
            packet.AddRegister(new DASRegister_uint32("Value318", null));
            packet.AddRegister(new DASRegister_uint32("Value319", null));
            packet.AddRegister(new DASRegister_uint32("Value320", null));
            packet.AddRegister(new DASRegister_uint32("Value321", null));
            packet.AddRegister(new DASRegister_uint32("Value322", null));
            packet.AddRegister(new DASRegister_uint32("Value323", null));
            packet.AddRegister(new DASRegister_uint32("Value324", null));
            packet.AddRegister(new DASRegister_uint32("Value325", null));
            packet.AddRegister(new DASRegister_uint32("Value326", null));
            packet.AddRegister(new DASRegister_uint32("Value327", null));
            packet.AddRegister(new DASRegister_uint32("Value328", null));
            packet.AddRegister(new DASRegister_uint32("Value329", null));
            packet.AddRegister(new DASRegister_uint32("Value330", null));
            packet.AddRegister(new DASRegister_uint32("Value331", null));
            packet.AddRegister(new DASRegister_uint32("Value332", null));
            packet.AddRegister(new DASRegister_uint32("Value333", null));
            packet.AddRegister(new DASRegister_uint32("Value334", null));
            packet.AddRegister(new DASRegister_uint32("Value335", null));
            packet.AddRegister(new DASRegister_uint32("Value336", null));
            packet.AddRegister(new DASRegister_uint32("Value337", null));
            packet.AddRegister(new DASRegister_uint32("Value338", null));
            packet.AddRegister(new DASRegister_uint32("Value339", null));
            packet.AddRegister(new DASRegister_uint32("Value340", null));
            packet.AddRegister(new DASRegister_uint32("Value341", null));
            packet.AddRegister(new DASRegister_uint32("Value342", null));
            packet.AddRegister(new DASRegister_uint32("Value343", null));
            packet.AddRegister(new DASRegister_uint32("Value344", null));
            packet.AddRegister(new DASRegister_uint32("Value345", null));
            packet.AddRegister(new DASRegister_uint32("Value346", null));
            packet.AddRegister(new DASRegister_uint32("Value347", null));
            // Six packets now hold 6 × 58 = 348 registers.
            AddPacket(packet);
            // The seventh packet covers 348 through 405, which is 348 + 57.
            packet = new DASPacket();
            packet.AddRegister(new DASRegister_uint32("Value348", null));
            packet.AddRegister(new DASRegister_uint32("Value349", null));
            packet.AddRegister(new DASRegister_uint32("Value350", null));
            packet.AddRegister(new DASRegister_uint32("Value351", null));
            packet.AddRegister(new DASRegister_uint32("Value352", null));
            packet.AddRegister(new DASRegister_uint32("Value353", null));
            packet.AddRegister(new DASRegister_uint32("Value354", null));
            packet.AddRegister(new DASRegister_uint32("Value355", null));
            packet.AddRegister(new DASRegister_uint32("Value356", null));
            packet.AddRegister(new DASRegister_uint32("Value357", null));
            packet.AddRegister(new DASRegister_uint32("Value358", null));
            packet.AddRegister(new DASRegister_uint32("Value359", null));
            packet.AddRegister(new DASRegister_uint32("Value360", null));
            packet.AddRegister(new DASRegister_uint32("Value361", null));
            packet.AddRegister(new DASRegister_uint32("Value362", null));
            packet.AddRegister(new DASRegister_uint32("Value363", null));
            packet.AddRegister(new DASRegister_uint32("Value364", null));
            packet.AddRegister(new DASRegister_uint32("Value365", null));
            packet.AddRegister(new DASRegister_uint32("Value366", null));
            packet.AddRegister(new DASRegister_uint32("Value367", null));
            packet.AddRegister(new DASRegister_uint32("Value368", null));
            packet.AddRegister(new DASRegister_uint32("Value369", null));
            packet.AddRegister(new DASRegister_uint32("Value370", null));
            packet.AddRegister(new DASRegister_uint32("Value371", null));
            packet.AddRegister(new DASRegister_uint32("Value372", null));
            packet.AddRegister(new DASRegister_uint32("Value373", null));
            packet.AddRegister(new DASRegister_uint32("Value374", null));
            packet.AddRegister(new DASRegister_uint32("Value375", null));
            packet.AddRegister(new DASRegister_uint32("Value376", null));
            packet.AddRegister(new DASRegister_uint32("Value377", null));
            packet.AddRegister(new DASRegister_uint32("Value378", null));
            packet.AddRegister(new DASRegister_uint32("Value379", null));
            packet.AddRegister(new DASRegister_uint32("Value380", null));
            packet.AddRegister(new DASRegister_uint32("Value381", null));
            packet.AddRegister(new DASRegister_uint32("Value382", null));
            packet.AddRegister(new DASRegister_uint32("Value383", null));
            packet.AddRegister(new DASRegister_uint32("Value384", null));
            packet.AddRegister(new DASRegister_uint32("Value385", null));
            packet.AddRegister(new DASRegister_uint32("Value386", null));
            packet.AddRegister(new DASRegister_uint32("Value387", null));
            packet.AddRegister(new DASRegister_uint32("Value388", null));
            packet.AddRegister(new DASRegister_uint32("Value389", null));
            packet.AddRegister(new DASRegister_uint32("Value390", null));
            packet.AddRegister(new DASRegister_uint32("Value391", null));
            packet.AddRegister(new DASRegister_uint32("Value392", null));
            packet.AddRegister(new DASRegister_uint32("Value393", null));
            packet.AddRegister(new DASRegister_uint32("Value394", null));
            packet.AddRegister(new DASRegister_uint32("Value395", null));
            packet.AddRegister(new DASRegister_uint32("Value396", null));
            packet.AddRegister(new DASRegister_uint32("Value397", null));
            packet.AddRegister(new DASRegister_uint32("Value398", null));
            packet.AddRegister(new DASRegister_uint32("Value399", null));
            packet.AddRegister(new DASRegister_uint32("Value400", null));
            packet.AddRegister(new DASRegister_uint32("Value401", null));
            packet.AddRegister(new DASRegister_uint32("Value402", null));
            packet.AddRegister(new DASRegister_uint32("Value403", null));
            packet.AddRegister(new DASRegister_uint32("Value404", null));
            packet.AddRegister(new DASRegister_uint32("Value405", null));
            // Seven packets now hold 7 × 58 = 406 registers.
            AddPacket(packet);
            // The eighth packet covers 406 through 463. It is the last packet with the full 58
            // registers.
            packet = new DASPacket();
            packet.AddRegister(new DASRegister_uint32("Value406", null));
            packet.AddRegister(new DASRegister_uint32("Value407", null));
            packet.AddRegister(new DASRegister_uint32("Value408", null));
            packet.AddRegister(new DASRegister_uint32("Value409", null));
            packet.AddRegister(new DASRegister_uint32("Value410", null));
            packet.AddRegister(new DASRegister_uint32("Value411", null));
            packet.AddRegister(new DASRegister_uint32("Value412", null));
            packet.AddRegister(new DASRegister_uint32("Value413", null));
            packet.AddRegister(new DASRegister_uint32("Value414", null));
            packet.AddRegister(new DASRegister_uint32("Value415", null));
            packet.AddRegister(new DASRegister_uint32("Value416", null));
            packet.AddRegister(new DASRegister_uint32("Value417", null));
            packet.AddRegister(new DASRegister_uint32("Value418", null));
            packet.AddRegister(new DASRegister_uint32("Value419", null));
            packet.AddRegister(new DASRegister_uint32("Value420", null));
            packet.AddRegister(new DASRegister_uint32("Value421", null));
            packet.AddRegister(new DASRegister_uint32("Value422", null));
            packet.AddRegister(new DASRegister_uint32("Value423", null));
            packet.AddRegister(new DASRegister_uint32("Value424", null));
            packet.AddRegister(new DASRegister_uint32("Value425", null));
            packet.AddRegister(new DASRegister_uint32("Value426", null));
            packet.AddRegister(new DASRegister_uint32("Value427", null));
            packet.AddRegister(new DASRegister_uint32("Value428", null));
            packet.AddRegister(new DASRegister_uint32("Value429", null));
            packet.AddRegister(new DASRegister_uint32("Value430", null));
            packet.AddRegister(new DASRegister_uint32("Value431", null));
            packet.AddRegister(new DASRegister_uint32("Value432", null));
            packet.AddRegister(new DASRegister_uint32("Value433", null));
            packet.AddRegister(new DASRegister_uint32("Value434", null));
            packet.AddRegister(new DASRegister_uint32("Value435", null));
            packet.AddRegister(new DASRegister_uint32("Value436", null));
            packet.AddRegister(new DASRegister_uint32("Value437", null));
            packet.AddRegister(new DASRegister_uint32("Value438", null));
            packet.AddRegister(new DASRegister_uint32("Value439", null));
            packet.AddRegister(new DASRegister_uint32("Value440", null));
            packet.AddRegister(new DASRegister_uint32("Value441", null));
            packet.AddRegister(new DASRegister_uint32("Value442", null));
            packet.AddRegister(new DASRegister_uint32("Value443", null));
            packet.AddRegister(new DASRegister_uint32("Value444", null));
            packet.AddRegister(new DASRegister_uint32("Value445", null));
            packet.AddRegister(new DASRegister_uint32("Value446", null));
            packet.AddRegister(new DASRegister_uint32("Value447", null));
            packet.AddRegister(new DASRegister_uint32("Value448", null));
            packet.AddRegister(new DASRegister_uint32("Value449", null));
            packet.AddRegister(new DASRegister_uint32("Value450", null));
            packet.AddRegister(new DASRegister_uint32("Value451", null));
            packet.AddRegister(new DASRegister_uint32("Value452", null));
            packet.AddRegister(new DASRegister_uint32("Value453", null));
            packet.AddRegister(new DASRegister_uint32("Value454", null));
            packet.AddRegister(new DASRegister_uint32("Value455", null));
            packet.AddRegister(new DASRegister_uint32("Value456", null));
            packet.AddRegister(new DASRegister_uint32("Value457", null));
            packet.AddRegister(new DASRegister_uint32("Value458", null));
            packet.AddRegister(new DASRegister_uint32("Value459", null));
            packet.AddRegister(new DASRegister_uint32("Value460", null));
            packet.AddRegister(new DASRegister_uint32("Value461", null));
            packet.AddRegister(new DASRegister_uint32("Value462", null));
            packet.AddRegister(new DASRegister_uint32("Value463", null));
            // Eight packets now hold 8 × 58 = 464 registers. That leaves 512 - 464 = 48, fewer
            // than 58, so the rest go into a shorter final packet.
            AddPacket(packet);
            // The ninth packet covers Value464 to Value511, which is 511 - 464 + 1 = 48 registers.
            // It is the only packet whose size differs, so the k / 58 rule above does not hold
            // past index 463.
            packet = new DASPacket();
            // Value464 is position 0 of the last packet. Its overall index equals the 464
            // registers already placed in the eight earlier packets.
            packet.AddRegister(new DASRegister_uint32("Value464", null));
            packet.AddRegister(new DASRegister_uint32("Value465", null));
            packet.AddRegister(new DASRegister_uint32("Value466", null));
            packet.AddRegister(new DASRegister_uint32("Value467", null));
            packet.AddRegister(new DASRegister_uint32("Value468", null));
            packet.AddRegister(new DASRegister_uint32("Value469", null));
            packet.AddRegister(new DASRegister_uint32("Value470", null));
            packet.AddRegister(new DASRegister_uint32("Value471", null));
            packet.AddRegister(new DASRegister_uint32("Value472", null));
            packet.AddRegister(new DASRegister_uint32("Value473", null));
            packet.AddRegister(new DASRegister_uint32("Value474", null));
            packet.AddRegister(new DASRegister_uint32("Value475", null));
            packet.AddRegister(new DASRegister_uint32("Value476", null));
            packet.AddRegister(new DASRegister_uint32("Value477", null));
            packet.AddRegister(new DASRegister_uint32("Value478", null));
            packet.AddRegister(new DASRegister_uint32("Value479", null));
            packet.AddRegister(new DASRegister_uint32("Value480", null));
            packet.AddRegister(new DASRegister_uint32("Value481", null));
            packet.AddRegister(new DASRegister_uint32("Value482", null));
            packet.AddRegister(new DASRegister_uint32("Value483", null));
            packet.AddRegister(new DASRegister_uint32("Value484", null));
            packet.AddRegister(new DASRegister_uint32("Value485", null));
            packet.AddRegister(new DASRegister_uint32("Value486", null));
            packet.AddRegister(new DASRegister_uint32("Value487", null));
            packet.AddRegister(new DASRegister_uint32("Value488", null));
            packet.AddRegister(new DASRegister_uint32("Value489", null));
            packet.AddRegister(new DASRegister_uint32("Value490", null));
            packet.AddRegister(new DASRegister_uint32("Value491", null));
            packet.AddRegister(new DASRegister_uint32("Value492", null));
            packet.AddRegister(new DASRegister_uint32("Value493", null));
            packet.AddRegister(new DASRegister_uint32("Value494", null));
            packet.AddRegister(new DASRegister_uint32("Value495", null));
            packet.AddRegister(new DASRegister_uint32("Value496", null));
            packet.AddRegister(new DASRegister_uint32("Value497", null));
            packet.AddRegister(new DASRegister_uint32("Value498", null));
            packet.AddRegister(new DASRegister_uint32("Value499", null));
            packet.AddRegister(new DASRegister_uint32("Value500", null));
            packet.AddRegister(new DASRegister_uint32("Value501", null));
            packet.AddRegister(new DASRegister_uint32("Value502", null));
            packet.AddRegister(new DASRegister_uint32("Value503", null));
            packet.AddRegister(new DASRegister_uint32("Value504", null));
            packet.AddRegister(new DASRegister_uint32("Value505", null));
            packet.AddRegister(new DASRegister_uint32("Value506", null));
            packet.AddRegister(new DASRegister_uint32("Value507", null));
            packet.AddRegister(new DASRegister_uint32("Value508", null));
            packet.AddRegister(new DASRegister_uint32("Value509", null));
            packet.AddRegister(new DASRegister_uint32("Value510", null));
            // Value511 is the last register, at overall index 511, so the block holds 512 values.
            // If each 32-bit register reads four bytes, one full read consumes 512 × 4 = 2048
            // bytes.
            packet.AddRegister(new DASRegister_uint32("Value511", null));
            // Without this last AddPacket, the final 48 registers would be built but never handed
            // to the base class. It is the only AddPacket not followed by a new DASPacket. The
            // local still refers to this packet when the constructor returns, and it goes out of scope
            // as a local.
            AddPacket(packet);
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
