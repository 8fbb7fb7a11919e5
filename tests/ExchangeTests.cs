/*
 * Writes small delimited files in the column layouts the Exchange readers expect, parses them
 * through the public Read methods, and checks the typed records that come back. Row and
 * ContractRow build lines by column index, Write puts a header line in front and returns a
 * temporary path, and each test then reads that path. Expected values show the conversions the
 * readers apply, such as upper-casing text, scaling prices, moving expiry times and dropping rows
 * that fail a rule. The last test checks that every reader returns an empty list for a missing
 * file, a header-only file or malformed rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NSEUtilitaire;
using Xunit;

namespace NSEUtilitaire.Tests
{
	// Each test writes a small file in the layout a reader expects and reads it as a user would.
	// Fields that rest on the hidden strings (see README) are not asserted.
	public class ExchangeTests
	{
		/// <summary>
		/// Epoch for the seconds-based expiry columns of the NSE contract layouts; BSE date fields
		/// left empty are also expected to default to this date.
		/// </summary>
		private static readonly DateTime Epoch1980 = new DateTime(1980, 1, 1);

		/// <summary>
		/// Builds one line of width fields. Indexes not listed stay null, and string.Join writes
		/// null as an empty field, so a row of width 54 always has 53 separators.
		/// </summary>
		private static string Row(char separator, int width, params (int Index, string Text)[] columns)
		{
			string[] fields = new string[width];
			foreach ((int Index, string Text) column in columns)
			{
				fields[column.Index] = column.Text;
			}
			// Joining with a char separator keeps each column at its index, which the readers
			// address by position.
			return string.Join(separator, fields);
		}

		private static string Write(params string[] rows)
		{
			// Each call makes a new temporary file, so tests never share input.
			string path = Path.GetTempFileName();
			// The reader is expected to skip the first line as a header; with no rows the file
			// holds only "HEADER", which must read as empty.
			File.WriteAllLines(path, new[] { "HEADER" }.Concat(rows));
			return path;
		}

		private static string Seconds(DateTime time, DateTime epoch)
		{
			// Casting to long truncates fractional seconds, so the times used here are whole
			// seconds and round-trip exactly.
			return ((long)(time - epoch).TotalSeconds).ToString();
		}

		private static string ContractRow(string token, string instrument, string symbol)
		{
			// Expiry is written as 09:15 seconds since 1980, and the price band as 2100050 and
			// 2566075, which the reader divides by 100 to give 21000.5 and 25660.75.
			return Row('|', 54, (0, token), (2, instrument), (3, symbol), (6, Seconds(new DateTime(2024, 6, 27, 9, 15, 0), Epoch1980)), (7, "-1"), (8, "XX"), (30, "25"), (42, "2100050"), (43, "2566075"), (53, "nifty24junfut"));
		}

		[Fact]
		public void ReadContract_ReadsRowsAndSkipsEmptySymbol()
		{
			// The second row has an empty symbol and must be dropped, leaving exactly one
			// contract.
			string path = Write(ContractRow("35001", "FUTIDX", "nifty"), ContractRow("35002", "FUTIDX", ""));

			Exchange.Contract contract = Assert.Single(Exchange.ReadContract(path));
			Assert.Equal(35001, contract.Token);
			Assert.Equal(Exchange.en_Instrument.FUTIDX, contract.Instrument);
			// Lower-case "nifty" in the file comes back upper-cased, as does the scrip name.
			Assert.Equal("NIFTY", contract.Symbol);
			Assert.Equal("NIFTY24JUNFUT", contract.ScripName);
			// The 09:15 time written in the row is replaced by 15:30 on the same expiry date.
			Assert.Equal(new DateTime(2024, 6, 27, 15, 30, 0), contract.Expiry);
			// ExpiryUnix is counted from 1980 and from the adjusted 15:30 expiry, not from the raw
			// column value.
			Assert.Equal((contract.Expiry - Epoch1980).TotalSeconds, contract.ExpiryUnix);
			Assert.Equal(25, contract.LotSize);
			Assert.Equal(21000.5, contract.LowerLimit);
			Assert.Equal(25660.75, contract.UpperLimit);
		}

		[Fact]
		public void ReadSecurity_ReadsBandAndDropsBandWithoutHyphen()
		{
			// The first row has a band "2637.5-3223.6" split at the hyphen; the second has "3500"
			// with no hyphen, so the whole row is dropped.
			string path = Write(Row('|', 54, (0, "2885"), (1, "reliance"), (2, "eq"), (6, "2637.5-3223.6"), (53, "ine002a01018")), Row('|', 54, (0, "2886"), (1, "tcs"), (2, "eq"), (6, "3500"), (53, "ine467b01029")));

			Exchange.Security security = Assert.Single(Exchange.ReadSecurity(path));
			Assert.Equal(2885, security.Token);
			Assert.Equal("RELIANCE", security.Symbol);
			Assert.Equal("EQ", security.Series);
			// Only the start and end of ScripName are asserted, so any text between symbol and
			// series is left unchecked.
			Assert.StartsWith("RELIANCE", security.ScripName);
			Assert.EndsWith("EQ", security.ScripName);
			// No lot size column is written; equity securities are expected to report a lot size
			// of 1.
			Assert.Equal(1, security.LotSize);
			Assert.Equal(2637.5, security.LowerLimit);
			Assert.Equal(3223.6, security.UpperLimit);
			Assert.Equal("INE002A01018", security.ISIN);
		}

		[Fact]
		public void ReadFOBhavcopy_ReadsPricesAndCounts()
		{
			string path = Write("OPTIDX,NIFTY,27-JUN-2024,23500,CE,120.5,130.25,110,125.75,125.5,1200.0,8475.3,45000,-1500,21-JUN-2024");

			Exchange.FOBhavcopy bhavcopy = Assert.Single(Exchange.ReadFOBhavcopy(path));
			Assert.Equal(Exchange.en_Instrument.OPTIDX, bhavcopy.Instrument);
			Assert.Equal("NIFTY", bhavcopy.Symbol);
			// A bhavcopy expiry given as a bare date reads as 15:30 on that date, while the
			// trailing timestamp stays at midnight.
			Assert.Equal(new DateTime(2024, 6, 27, 15, 30, 0), bhavcopy.Expiry);
			Assert.Equal(23500.0, bhavcopy.StrikePrice);
			Assert.Equal(new[] { 120.5, 130.25, 110.0, 125.75 }, new[] { bhavcopy.Open, bhavcopy.High, bhavcopy.Low, bhavcopy.Close });
			Assert.Equal(125.5, bhavcopy.SettlePrice);
			Assert.Equal(1200L, bhavcopy.Contracts);
			Assert.Equal(8475.3, bhavcopy.ValueInLacs);
			Assert.Equal(45000L, bhavcopy.OpenInterest);
			Assert.Equal(-1500L, bhavcopy.ChangeInOpenInterest);
			Assert.Equal(new DateTime(2024, 6, 21), bhavcopy.Timestamp);
		}

		[Fact]
		public void ReadCMBhavcopy_ReadsTimestampBetweenValueAndTrades()
		{
			// The timestamp sits between traded value and trade count, so column order differs
			// from the F&O bhavcopy.
			string path = Write("RELIANCE,EQ,2930.5,2950,2900.25,2940.1,2941,2925.6,512345,1503456789.5,21-JUN-2024,98765,INE002A01018");

			Exchange.CMBhavcopy bhavcopy = Assert.Single(Exchange.ReadCMBhavcopy(path));
			Assert.Equal("RELIANCE", bhavcopy.Symbol);
			Assert.Equal("EQ", bhavcopy.Series);
			Assert.Equal(new[] { 2930.5, 2950.0, 2900.25, 2940.1, 2941.0, 2925.6 }, new[] { bhavcopy.Open, bhavcopy.High, bhavcopy.Low, bhavcopy.Close, bhavcopy.Last, bhavcopy.PreviousClose });
			Assert.Equal(512345L, bhavcopy.TotalTradeQty);
			Assert.Equal(1503456789.5, bhavcopy.TotalTradeValue);
			Assert.Equal(new DateTime(2024, 6, 21), bhavcopy.Timestamp);
			Assert.Equal(98765L, bhavcopy.TotalTrades);
			Assert.Equal("INE002A01018", bhavcopy.ISIN);
		}

		[Fact]
		public void ReadMCXContract_KeepsExpiryTimeAndComputesMultiplier()
		{
			DateTime expiry = new DateTime(2024, 7, 5, 23, 30, 0);
			// This layout counts expiry seconds from 1970 rather than 1980 and uses commas across
			// 78 columns.
			string path = Write(Row(',', 78, (5, "234230"), (6, "goldm"), (19, Seconds(expiry, new DateTime(1970, 1, 1))), (20, "10"), (53, "futcom"), (55, "0"), (56, "XX"), (62, "1"), (77, "100")));

			Exchange.MCXContract contract = Assert.Single(Exchange.ReadMCXContract(path));
			Assert.Equal(234230, contract.Token);
			Assert.Equal("FUTCOM", contract.Instrument);
			Assert.Equal("GOLDM", contract.Symbol);
			// Unlike the NSE contracts, the 23:30 expiry time is kept unchanged.
			Assert.Equal(expiry, contract.Expiry);
			Assert.Equal(10.0, contract.LotSize);
			// No column holds 1000, so this checks a value the reader derives from other fields of
			// the row.
			Assert.Equal(1000.0, contract.Multiplier);
		}

		[Fact]
		public void ReadCDContract_ReadsCurrencyRowsOnly()
		{
			string Currency(string token, string instrument, string multiplier)
			{
				// Band values 1650000 and 1700000 are divided by 10000 and by the multiplier in
				// column 51: with multiplier 2, 1650000 gives 82.5 and 1700000 gives 85.0.
				return Row('|', 54, (0, token), (2, instrument), (3, "usdinr"), (6, Seconds(new DateTime(2024, 6, 26, 9, 0, 0), Epoch1980)), (7, "0"), (8, "XX"), (30, "1000"), (42, "1650000"), (43, "1700000"), (51, multiplier));
			}
			// The FUTIDX row is not a currency instrument and must be skipped.
			string path = Write(Currency("1001", "FUTCUR", "2"), Currency("1002", "OPTCUR", "1"), Currency("1003", "FUTIDX", "1"));

			List<Exchange.CDContract> contracts = Exchange.ReadCDContract(path);
			Assert.Equal(new[] { Exchange.en_Instrument.FUTCUR, Exchange.en_Instrument.OPTCUR }, contracts.Select(c => c.Instrument));
			Exchange.CDContract contract = contracts[0];
			Assert.Equal("USDINR", contract.Symbol);
			// A currency expiry written at 09:00 reads back as 12:00 on the same date.
			Assert.Equal(new DateTime(2024, 6, 26, 12, 0, 0), contract.Expiry);
			Assert.Equal(1000, contract.LotSize);
			Assert.Equal(2, contract.Multiplier);
			Assert.Equal(82.5, contract.LowerLimit);
			Assert.Equal(85.0, contract.UpperLimit);
			// With multiplier 1 the same 1650000 gives 165.0, twice the first row's limit.
			Assert.Equal(165.0, contracts[1].LowerLimit);
		}

		[Fact]
		public void ReadCDBhavcopy_ReadsOptionRowAndSkipsOtherInstruments()
		{
			// The second row is an index future, which this reader skips.
			string path = Write("OPTCUR,USDINR,26-JUN-2024,83.5,CE,0.12,0.1,0.15,0.08,0.11,2500,20.75,13000,-400", "FUTIDX,NIFTY,27-JUN-2024,0,XX,1,1,1,1,1,1,1,1,1");

			Exchange.CDBhavcopy bhavcopy = Assert.Single(Exchange.ReadCDBhavcopy(path));
			Assert.Equal(Exchange.en_Instrument.OPTCUR, bhavcopy.Instrument);
			Assert.Equal("USDINR", bhavcopy.Symbol);
			Assert.Equal(new DateTime(2024, 6, 26, 12, 0, 0), bhavcopy.Expiry);
			Assert.Equal(83.5, bhavcopy.StrikePrice);
			// In this layout the previous close comes before open, high, low and close.
			Assert.Equal(0.12, bhavcopy.PreviousClose);
			Assert.Equal(new[] { 0.1, 0.15, 0.08, 0.11 }, new[] { bhavcopy.Open, bhavcopy.High, bhavcopy.Low, bhavcopy.Close });
			Assert.Equal(2500L, bhavcopy.QtyTraded);
			Assert.Equal(20.75, bhavcopy.ValueInLacs);
			Assert.Equal(13000L, bhavcopy.OpenInterest);
			Assert.Equal(-400L, bhavcopy.ChangeInOpenInterest);
		}

		[Fact]
		public void ReadBSESecurity_ReadsColumnsAndDefaultsEmptyDates()
		{
			// Only the dividend date is filled; the two delivery date columns are left empty.
			string path = Write(Row('|', 23, (0, "500325"), (2, "reliance"), (4, "1"), (6, "a"), (8, "1000"), (9, "1"), (10, "0.05"), (13, "27-JUN-2024"), (17, "ine002a01018"), (22, "eq")));

			Exchange.BSESecurity security = Assert.Single(Exchange.ReadBSESecurity(path));
			Assert.Equal(500325, security.Token);
			Assert.Equal("RELIANCE", security.Symbol);
			Assert.Equal("EQ", security.Series);
			Assert.Equal("1", security.PartitionAndProductID);
			Assert.Equal("A", security.GroupName);
			// Column 8 holds 1000, which the reader divides by 100 to give a face value of 10.0.
			Assert.Equal(10.0, security.FaceValue);
			Assert.Equal(1, security.LotSize);
			Assert.Equal(0.05, security.TickSize);
			Assert.Equal(new DateTime(2024, 6, 27), security.ExpectedDividendDate);
			// Empty delivery dates default to 1 January 1980 instead of failing the row.
			Assert.Equal(Epoch1980, security.DeliveryStartDate);
			Assert.Equal(Epoch1980, security.DeliveryEndDate);
			Assert.Equal("INE002A01018", security.ISIN);
		}

		[Fact]
		public void ReadBSECMBhavcopy_ReadsPricesAndTradingDate()
		{
			// Column 13 is empty and is not asserted; the trading date is the last column.
			string path = Write("500325,RELIANCE,A,Q,2930.5,2950,2900.25,2940.1,2941,2925.6,45678,1234567,3612345678.5,,INE002A01018,21-JUN-2024");

			Exchange.BSECMBhavcopy bhavcopy = Assert.Single(Exchange.ReadBSECMBhavcopy(path));
			Assert.Equal(500325, bhavcopy.Token);
			Assert.Equal("RELIANCE", bhavcopy.Symbol);
			Assert.Equal(new[] { 2930.5, 2950.0, 2900.25, 2940.1, 2941.0, 2925.6 }, new[] { bhavcopy.Open, bhavcopy.High, bhavcopy.Low, bhavcopy.Close, bhavcopy.Last, bhavcopy.PreviousClose });
			Assert.Equal(45678L, bhavcopy.TotalTrades);
			Assert.Equal(1234567L, bhavcopy.TotalShares);
			Assert.Equal(3612345678.5, bhavcopy.NetTurnover);
			Assert.Equal("INE002A01018", bhavcopy.ISIN);
			Assert.Equal(new DateTime(2024, 6, 21), bhavcopy.TradingDate);
		}

		[Fact]
		public void Readers_ReturnEmptyForMissingOrHeaderOnlyFileAndDropMalformedRows()
		{
			// Each delegate maps a reader to its result count so all nine can be checked against
			// the same inputs.
			Func<string, int>[] readers =
			{
				p => Exchange.ReadContract(p).Count,
				p => Exchange.ReadSecurity(p).Count,
				p => Exchange.ReadFOBhavcopy(p).Count,
				p => Exchange.ReadCMBhavcopy(p).Count,
				p => Exchange.ReadMCXContract(p).Count,
				p => Exchange.ReadCDContract(p).Count,
				p => Exchange.ReadCDBhavcopy(p).Count,
				p => Exchange.ReadBSESecurity(p).Count,
				p => Exchange.ReadBSECMBhavcopy(p).Count
			};
			// A fresh GUID name under the temp folder gives a path that does not exist.
			string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			string headerOnly = Write();
			foreach (Func<string, int> read in readers)
			{
				Assert.Equal(0, read(missing));
				Assert.Equal(0, read(headerOnly));
			}

			// Rows two and three are malformed, one with a non-numeric token and one with only two
			// fields, and both must be dropped without stopping the read.
			string path = Write(ContractRow("1", "FUTSTK", "acc"), ContractRow("not-a-token", "FUTSTK", "abb"), "2|FUTSTK", ContractRow("3", "FUTSTK", "tcs"));
			// The rows that parse are kept in file order, so tokens 1 and 3 come back in sequence.
			Assert.Equal(new[] { 1, 3 }, Exchange.ReadContract(path).Select(c => c.Token));
		}
	}
}
