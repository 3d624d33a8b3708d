/*
 * Checks that Datablock's parse methods read a parameter DB laid out line by line in arli. The
 * helpers write the header lines each layout expects, the connection blocks and the eight data
 * areas. The facts check that values stay as hex text, that the redundancy type follows from the
 * size or the device IDs, and that get_ip_addr and get_port rebuild addresses and ports. Module1's
 * hex conversion and number test come last.
 */
using System.Collections.Generic;
using ModbusTCP_Wizard;
using Xunit;

public class DatablockTests
{
    // the eight data areas: type, DB, start, end
    static void Areas(List<string> l)
    {
        // For area n the type is n mod 5 and the DB, start and end are 10+n, 100n and 100n+9 in
        // hex: for n = 1 that gives 1, B, 64, 6D, and for n = 8 it gives 3, 12, 320, 329.
        for (int n = 1; n <= 8; n++)
        {
            l.Add("datatype_" + n + " := B#16#" + n % 5 + "; ");
            l.Add("db_" + n + " := W#16#" + (10 + n).ToString("X") + "; ");
            l.Add("start_" + n + " := W#16#" + (n * 100).ToString("X") + "; ");
            l.Add("end_" + n + " := W#16#" + (n * 100 + 9).ToString("X") + "; ");
        }
    }

    // one TCON_PAR connection (60 lines) and its spare line
    public static void Connection(List<string> l, string p, int id, string type, string device, string[] ip, string[] locPort, string[] remPort)
    {
        // Five header lines, five len lines and 16+6+6+16+6 array lines make 60; only the first
        // two TSAP bytes and first four address bytes come from the arguments, the rest are zero.
        l.Add(p + ".block_length := W#16#40; ");
        l.Add(p + ".id := W#16#" + id.ToString("X") + "; ");
        l.Add(p + ".connection_type := B#16#" + type + "; ");
        l.Add(p + ".active_est := TRUE; ");
        l.Add(p + ".local_device_id := B#16#" + device + "; ");
        foreach (string len in new[] { "2", "0", "4", "2", "0" })
            l.Add(p + ".len := B#16#" + len + "; ");
        for (int i = 0; i < 16; i++) l.Add(p + ".local_tsap_id[" + (i + 1) + "] := B#16#" + (i < 2 ? locPort[i] : "0") + "; ");
        for (int i = 0; i < 6; i++) l.Add(p + ".rem_subnet_id[" + (i + 1) + "] := B#16#0; ");
        for (int i = 0; i < 6; i++) l.Add(p + ".rem_staddr[" + (i + 1) + "] := B#16#" + (i < 4 ? ip[i] : "0") + "; ");
        for (int i = 0; i < 16; i++) l.Add(p + ".rem_tsap_id[" + (i + 1) + "] := B#16#" + (i < 2 ? remPort[i] : "0") + "; ");
        for (int i = 0; i < 6; i++) l.Add(p + ".next_staddr[" + (i + 1) + "] := B#16#0; ");
        l.Add(p + ".spare := W#16#0; ");
    }

    static Datablock Make(List<string> l)
    {
        // The lines go into arli by position, and the parse method is then called on this block.
        Datablock db = new Datablock("DB100");
        for (int i = 0; i < l.Count; i++) db.arli[i] = l[i];
        return db;
    }

    static void AssertAreas(Datablock db)
    {
        // The fields keep the hex digits as written after B#16# or W#16#, without converting, so
        // DB 11 stays "B".
        Assert.Equal(new[] { "1", "B", "64", "6D" }, new[] { db.datatype_1, db.db_1, db.start_1, db.end_1 });
        Assert.Equal(new[] { "3", "12", "320", "329" }, new[] { db.datatype_8, db.db_8, db.start_8, db.end_8 });
    }

    [Fact]
    public void Parse_cp_reads_id_laddr_flags_and_areas()
    {
        var l = new List<string> { "ID := W#16#A; ", "LADDR := W#16#100; ", "server_client := TRUE; ", "single_write := FALSE; ", "reserve := ''; " };
        Areas(l);
        Datablock db = Make(l);
        db.parse_arli_cp();
        // ID and laddr keep their hex text, A and 100, and the flags keep TRUE and FALSE as text.
        Assert.Equal(new[] { "A", "100", "TRUE", "FALSE" }, new[] { db.ID, db.laddr, db.server_client, db.single_write });
        AssertAreas(db);
    }

    [Theory]
    [InlineData(116, 3)]
    [InlineData(110, 2)]
    [InlineData(112, 1)]
    public void Parse_cp_red_reads_the_layout_of_its_size(int size, int red_type)
    {
        // Each size has its own header: 116 holds four IDs and two laddrs, 112 holds id_0_a,
        // id_1_a and two laddrs, and 110 holds id_0_a, id_0_b and only laddr_0; fields outside the
        // layout stay null.
        var l = new List<string> { "double_sided_red := " + (red_type == 3 ? "TRUE" : "FALSE") + "; ", "id_0_a := W#16#1; " };
        if (red_type == 3) l.AddRange(new[] { "id_1_a := W#16#2; ", "id_0_b := W#16#3; ", "id_1_b := W#16#4; " });
        if (red_type == 1) l.Add("id_1_a := W#16#2; ");
        if (red_type == 2) l.Add("id_0_b := W#16#3; ");
        l.Add("laddr_0 := W#16#100; ");
        if (red_type != 2) l.Add("laddr_1 := W#16#200; ");
        l.AddRange(new[] { "server_client := FALSE; ", "single_write := TRUE; ", "reserve := ''; " });
        Areas(l);
        Datablock db = Make(l);
        db.parse_arli_cp_red(size);
        // red_type follows from the size passed: 116 gives 3, 110 gives 2 and 112 gives 1.
        Assert.Equal(red_type, db.red_type);
        Assert.Equal(red_type == 3 ? "TRUE" : "FALSE", db.double_sided_red);
        Assert.Equal("1", db.id_0_a);
        Assert.Equal(red_type == 2 ? null : "2", db.id_1_a);
        Assert.Equal(red_type == 1 ? null : "3", db.id_0_b);
        Assert.Equal(red_type == 3 ? "4" : null, db.id_1_b);
        Assert.Equal("100", db.laddr_0);
        Assert.Equal(red_type == 2 ? null : "200", db.laddr_1);
        Assert.Equal(new[] { "FALSE", "TRUE" }, new[] { db.server_client, db.single_write });
        AssertAreas(db);
    }

    static readonly string[] Ip = { "C0", "A8", "0", "A" };

    [Fact]
    public void Parse_pn_reads_the_connection_and_the_tail()
    {
        var l = new List<string>();
        Connection(l, "conn", 7, "11", "2", Ip, new[] { "1", "F6" }, new[] { "1", "0" });
        l.AddRange(new[] { "server_client := FALSE; ", "single_write := TRUE; ", "conn_at_startup := TRUE; ", "reserve := ''; " });
        Areas(l);
        Datablock db = Make(l);
        db.parse_arli_pn();
        // Connection fields also keep their hex text, so id 7 reads "7".
        Assert.Equal(new[] { "7", "11", "TRUE", "2" }, new[] { db.conn_0A.id, db.conn_0A.connection_type, db.conn_0A.active_est, db.conn_0A.local_device_id });
        Assert.Equal(new[] { "FALSE", "TRUE", "TRUE" }, new[] { db.server_client, db.single_write, db.conn_at_startup });
        Assert.Equal("192.168.0.10", db.get_ip_addr(0));
        Assert.Equal("502", db.get_port(false, 0));
        // "1" and "0" are joined as "1" + "00": the second part is padded to two characters
        Assert.Equal("256", db.get_port(true, 0));
        AssertAreas(db);
    }

    [Fact]
    public void Parse_pn_red_with_size_2440_reads_four_connections()
    {
        var l = new List<string> { "double_sided_red := TRUE; " };
        string[] names = { "conn_0A", "conn_1A", "conn_0B", "conn_1B" };
        string[] devices = { "5", "15", "5", "15" };
        for (int c = 0; c < 4; c++)
            Connection(l, names[c], c + 1, "11", devices[c], new[] { "C0", "A8", "0", (c + 1).ToString("X") }, new[] { "1", "F" + c }, new[] { "1", "F6" });
        l.AddRange(new[] { "server_client := TRUE; ", "single_write := FALSE; ", "conn_at_startup := FALSE; ", "reserve[1] := B#16#0; " });
        Areas(l);
        // One header line, four blocks of 61 lines, four tail lines and 32 area lines make 1 + 244
        // + 4 + 32 = 281.
        Assert.Equal(281, l.Count);
        Datablock db = Make(l);
        db.parse_arli_pn_red(2440);
        Assert.Equal(3, db.red_type);
        Assert.Equal(new[] { "1", "2", "3", "4" }, new[] { db.conn_0A.id, db.conn_1A.id, db.conn_0B.id, db.conn_1B.id });
        for (int c = 0; c < 4; c++)
        {
            Assert.Equal("192.168.0." + (c + 1), db.get_ip_addr(c));
            // Local bytes 1 and F0+c give 0x1F0+c, which is 496 for c = 0, and the remote bytes 1
            // and F6 give 502.
            Assert.Equal((0x1F0 + c).ToString(), db.get_port(false, c));
            Assert.Equal("502", db.get_port(true, c));
        }
        Assert.Equal(new[] { "TRUE", "FALSE", "FALSE" }, new[] { db.server_client, db.single_write, db.conn_at_startup });
        AssertAreas(db);
    }

    [Theory]
    [InlineData("15", 1)]
    [InlineData("5", 2)]
    public void Parse_pn_red_with_another_size_reads_two_connections(string device, int red_type)
    {
        // Size 2316 holds two blocks; the second goes into conn_1A when its local_device_id is 15
        // (red_type 1, index 1) and into conn_0B when it is 5 (red_type 2, index 2), whatever its
        // line prefix.
        var l = new List<string> { "double_sided_red := FALSE; " };
        Connection(l, "conn_0A", 1, "11", "5", Ip, new[] { "1", "F6" }, new[] { "1", "F6" });
        Connection(l, "conn_2", 2, "11", device, new[] { "C0", "A8", "0", "B" }, new[] { "1", "F7" }, new[] { "1", "F6" });
        l.AddRange(new[] { "server_client := TRUE; ", "single_write := FALSE; ", "conn_at_startup := TRUE; ", "reserve[1] := B#16#0; " });
        Areas(l);
        Datablock db = Make(l);
        db.parse_arli_pn_red(2316);
        Assert.Equal(red_type, db.red_type);
        int second = red_type == 1 ? 1 : 2;
        Assert.Equal("2", (red_type == 1 ? db.conn_1A : db.conn_0B).id);
        Assert.Equal("192.168.0.11", db.get_ip_addr(second));
        // Local bytes 1 and F7 give 0x1F7 = 503, and address byte B gives the last part 11.
        Assert.Equal("503", db.get_port(false, second));
        Assert.Equal("FALSE", db.double_sided_red);
        Assert.Equal("TRUE", db.conn_at_startup);
        AssertAreas(db);
    }

    [Fact]
    public void Other_connection_types_reverse_the_address_and_the_port_parts()
    {
        var l = new List<string>();
        Connection(l, "conn", 1, "1", "2", new[] { "A", "0", "A8", "C0" }, new[] { "F6", "1" }, new[] { "0", "1" });
        l.AddRange(new[] { "server_client := FALSE; ", "single_write := FALSE; ", "conn_at_startup := FALSE; ", "reserve := ''; " });
        Areas(l);
        Datablock db = Make(l);
        db.parse_arli_pn();
        Assert.Equal("192.168.0.10", db.get_ip_addr(0));
        Assert.Equal("502", db.get_port(false, 0));
        Assert.Equal("256", db.get_port(true, 0));
        Assert.Equal("0.0.0.0", db.get_ip_addr(7));
        Assert.Equal("0", db.get_port(true, 7));
    }

    [Fact]
    public void Module1_converts_hex_and_tests_numbers()
    {
        // string_16_10 turns hex text into decimal text and allows leading zeros: 01F6 gives 502.
        Assert.Equal("192", Module1.string_16_10("C0"));
        Assert.Equal("502", Module1.string_16_10("01F6"));
        // inttest accepts a signed integer and refuses letters, the empty string, and the
        // all-digit but very large 99999999999.
        Assert.True(Module1.inttest("-12"));
        Assert.False(Module1.inttest("12a"));
        Assert.False(Module1.inttest(""));
        Assert.False(Module1.inttest("99999999999"));
    }
}
