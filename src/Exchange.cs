/*
 * Parses delimited instrument master files and daily price files into lists of typed records, with
 * one static reader per file layout. Each reader loads the whole file with File.ReadAllLines and
 * skips the first line. It upper-cases and splits every remaining line on '|' or ',' and copies
 * fixed column positions into a new record. A line that throws while being parsed is dropped, and
 * a file that cannot be read yields an empty list. Expiries are moved to a fixed time of day and
 * turned into seconds since a base year by ToEpochSeconds. The readers share no state, so they can
 * be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;

namespace NSEUtilitaire
{
	public partial class Exchange
	{
		/// <summary>
		/// Derivative kinds. The F&amp;O readers map instrument text onto the first four values and
		/// fall back to OPTIDX for any text that matches none of FUTSTK, OPTSTK or FUTIDX. The
		/// currency readers only produce FUTCUR and OPTCUR.
		/// </summary>
		public enum en_Instrument
		{
			FUTSTK,
			OPTSTK,
			FUTIDX,
			OPTIDX,
			FUTCUR,
			OPTCUR
		}

		/// <summary>
		/// CE and PE mark rows whose option-type column equals gyt15abLJ0(48) or gyt15abLJ0(56). XX
		/// is the fallback for any other text. COM is the starting value that ReadMCXContract
		/// assigns before it checks the option type.
		/// </summary>
		public enum en_ScripType
		{
			XX,
			CE,
			PE,
			COM
		}

		/// <summary>
		/// Sole value; ReadBSESecurity sets it on every record it builds.
		/// </summary>
		public enum en_ExchangeCode
		{
			BSE
		}

		/// <summary>
		/// ReadBSESecurity picks Equity when column 5 equals gyt15abLJ0(270) and DebtOnDirtyPrice
		/// when it equals gyt15abLJ0(276). Any other text, including an empty column, gives
		/// DebtOnCleanPrice.
		/// </summary>
		public enum en_InstrumentType
		{
			Equity,
			DebtOnDirtyPrice,
			DebtOnCleanPrice
		}

		/// <summary>
		/// Sole value; ReadBSESecurity assigns it to every row without looking at the file.
		/// </summary>
		public enum en_BSEScripType
		{
			Demat
		}

		/// <summary>
		/// ReadBSESecurity maps column 12 to Active for gyt15abLJ0(288) and Suspended for
		/// gyt15abLJ0(294); everything else, including empty text, becomes Inactive.
		/// </summary>
		public enum en_Status
		{
			Active,
			Suspended,
			Inactive
		}

		/// <summary>
		/// Reads a '|' separated contract master into Contract records. Rows whose symbol column is
		/// empty are left out without error. Any row that throws on a missing column or an
		/// unparsable number is dropped by the inner catch, so the result holds only rows that
		/// parsed fully. Strike and price-band values in this file are in hundredths and are
		/// divided by 100 here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.Contract> ReadContract(string ContractFilePath)
		{
			// Filled in file order and returned as is, even when reading the file fails.
			List<Exchange.Contract> list = new List<Exchange.Contract>();
			try
			{
				// The whole file is loaded at once. A missing or unreadable file throws here, and
				// the outer catch returns the still-empty list.
				string[] lines = File.ReadAllLines(ContractFilePath);
				// Starting at index 1 means the first line is never parsed; a file with only that
				// line yields an empty list.
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						// Upper-casing before the split makes the later comparisons against
						// upper-case literals match any input casing. It also means Symbol and
						// ScripName are stored upper-cased.
						string[] fields = line.ToUpper().Split('|');
						Exchange.Contract contract = new Exchange.Contract();
						// Convert.ToInt32 throws on empty or non-integer text, which drops the
						// whole row.
						contract.Token = Convert.ToInt32(fields[0]);
						string instrumentName = fields[2].Trim();
						Exchange.en_Instrument instrument;
						// Any instrument text other than the first three, including currency kinds
						// or an unknown code, ends up as OPTIDX.
						if (instrumentName == "FUTSTK")
						{
							instrument = Exchange.en_Instrument.FUTSTK;
						}
						else if (instrumentName == "OPTSTK")
						{
							instrument = Exchange.en_Instrument.OPTSTK;
						}
						else if (instrumentName == "FUTIDX")
						{
							instrument = Exchange.en_Instrument.FUTIDX;
						}
						else
						{
							instrument = Exchange.en_Instrument.OPTIDX;
						}
						contract.Instrument = instrument;
						// The untrimmed symbol column is tested, so only a truly empty column
						// skips the row; a column holding spaces still passes.
						if (fields[3] != "")
						{
							contract.Symbol = fields[3];
							// Column 53 must exist. A shorter row throws IndexOutOfRangeException
							// here and is dropped.
							contract.ScripName = fields[53];
							// Column 6 counts seconds from 1980-01-01 local time. The time of day
							// is then discarded and replaced by 15:30. For example, 86400 gives
							// 1980-01-02 00:00, so Expiry becomes 1980-01-02 15:30.
							DateTime epoch = new DateTime(1980, 1, 1, 0, 0, 0, 0, DateTimeKind.Local);
							DateTime localTime = epoch.AddSeconds(Convert.ToDouble(fields[6])).ToLocalTime();
							contract.Expiry = localTime.Date.AddHours(15.0).AddMinutes(30.0);
							// With the same base year, the example above gives 86400 + 55800 =
							// 142200 seconds.
							contract.ExpiryUnix = Exchange.ToEpochSeconds(contract.Expiry, 1980);
							string optionType = fields[8];
							double strike = Convert.ToDouble(fields[7]) / 100.0;
							// A row whose option type matches neither gyt15abLJ0(48) nor
							// gyt15abLJ0(56) gets a strike of 0.0 whatever column 7 holds. That
							// zero later selects the fixed strike text in CustomScripname.
							contract.StrikePrice = (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(48)) ? strike : (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(56)) ? strike : 0.0));
							contract.ScripType = (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(48)) ? Exchange.en_ScripType.CE : (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(56)) ? Exchange.en_ScripType.PE : Exchange.en_ScripType.XX));
							// LotSize must be whole-number text. A value such as 50.0 throws in
							// Convert.ToInt32 and drops the row.
							contract.LotSize = Convert.ToInt32(fields[30]);
							// The price-band columns 42 and 43 are also in hundredths: 12345
							// becomes 123.45.
							contract.LowerLimit = Convert.ToDouble(fields[42]) / 100.0;
							contract.UpperLimit = Convert.ToDouble(fields[43]) / 100.0;
							// Formatted from gyt15abLJ0(64) with four arguments in this order:
							// symbol, expiry formatted with gyt15abLJ0(98) and upper-cased, strike
							// text, and scrip type. A zero strike uses the fixed text
							// gyt15abLJ0(132). Otherwise the strike is rounded to two decimals and
							// formatted with gyt15abLJ0(120).
							contract.CustomScripname = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(64),
								contract.Symbol,
								contract.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
								(contract.StrikePrice == 0.0) ? Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(132) : Math.Round(contract.StrikePrice, 2).ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(120)),
								contract.ScripType);
							list.Add(contract);
						}
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Reads a '|' separated cash-segment master into Security records. Every parsed row gets
		/// LotSize 1. Expiry keeps the constructor default of 1980-01-01, so the expiry part of
		/// CustomScripname is identical for all rows. Rows that throw on a missing column or a bad
		/// number are dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.Security> ReadSecurity(string SecurityFilePath)
		{
			List<Exchange.Security> list = new List<Exchange.Security>();
			try
			{
				string[] lines = File.ReadAllLines(SecurityFilePath);
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						string[] fields = line.ToUpper().Split('|');
						Exchange.Security security = new Exchange.Security();
						security.Token = Convert.ToInt32(fields[0]);
						security.Symbol = fields[1];
						security.Series = fields[2];
						// ScripName joins symbol and series with gyt15abLJ0(138) between them;
						// ReadCMBhavcopy and ReadBSESecurity build theirs the same way.
						security.ScripName = security.Symbol + Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(138) + security.Series;
						security.LotSize = 1;
						security.LowerLimit = Convert.ToDouble(fields[6].Split('-')[0]);
						security.UpperLimit = Convert.ToDouble(fields[6].Split('-')[1]);
						// Column 53 must exist, so shorter rows are dropped here.
						security.ISIN = fields[53];
						// Unlike the derivative readers, the strike argument is the integer 0, and
						// the fourth argument is the series string rather than a scrip type.
						security.CustomScripname = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(64),
							security.Symbol,
							security.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
							0,
							security.Series);
						list.Add(security);
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Reads a comma separated F&amp;O daily price file into FOBhavcopy records. Unlike
		/// ReadContract, strikes and prices are kept as they appear, without scaling. The expiry is
		/// parsed as date text rather than a seconds count. Every row that parses is kept; there is
		/// no filter on instrument or symbol.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.FOBhavcopy> ReadFOBhavcopy(string FOBhavcopyPath)
		{
			List<Exchange.FOBhavcopy> list = new List<Exchange.FOBhavcopy>();
			try
			{
				string[] lines = File.ReadAllLines(FOBhavcopyPath);
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						string[] fields = line.ToUpper().Split(',');
						Exchange.FOBhavcopy bhavcopy = new Exchange.FOBhavcopy();
						// Symbol comes from column 1 and is not trimmed; the instrument code is in
						// column 0.
						bhavcopy.Symbol = fields[1];
						string instrumentName = fields[0].Trim();
						Exchange.en_Instrument instrument;
						// Same mapping as ReadContract: unmatched codes, including currency kinds,
						// fall back to OPTIDX.
						if (instrumentName == "FUTSTK")
						{
							instrument = Exchange.en_Instrument.FUTSTK;
						}
						else if (instrumentName == "OPTSTK")
						{
							instrument = Exchange.en_Instrument.OPTSTK;
						}
						else if (instrumentName == "FUTIDX")
						{
							instrument = Exchange.en_Instrument.FUTIDX;
						}
						else
						{
							instrument = Exchange.en_Instrument.OPTIDX;
						}
						bhavcopy.Instrument = instrument;
						// DateTime.Parse follows the current culture's date order. The time part
						// is dropped and 15:30 is added, as in ReadContract.
						DateTime expiryDate = DateTime.Parse(fields[2]).Date;
						bhavcopy.Expiry = expiryDate.AddHours(15.0).AddMinutes(30.0);
						// Measured from 1980 like the contract master, so expiries from both
						// sources can be compared by this number.
						bhavcopy.ExpiryUnix = Exchange.ToEpochSeconds(bhavcopy.Expiry, 1980);
						// The strike is kept for every row, including futures, unlike
						// ReadContract, which zeroes it for non-option rows. A futures row with 0
						// in this column still gets the zero-strike text.
						bhavcopy.StrikePrice = Convert.ToDouble(fields[3]);
						string optionType = fields[4];
						bhavcopy.ScripType = (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(48)) ? Exchange.en_ScripType.CE : (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(56)) ? Exchange.en_ScripType.PE : Exchange.en_ScripType.XX));
						bhavcopy.Open = Convert.ToDouble(fields[5]);
						bhavcopy.High = Convert.ToDouble(fields[6]);
						bhavcopy.Low = Convert.ToDouble(fields[7]);
						bhavcopy.Close = Convert.ToDouble(fields[8]);
						bhavcopy.SettlePrice = Convert.ToDouble(fields[9]);
						// Counts are parsed as double first so text like 1200.0 is accepted.
						// Convert.ToInt64 then rounds to the nearest integer, ties to even: 1200.5
						// becomes 1200 and 1201.5 becomes 1202.
						bhavcopy.Contracts = Convert.ToInt64(Convert.ToDouble(fields[10]));
						bhavcopy.ValueInLacs = Convert.ToDouble(fields[11]);
						bhavcopy.OpenInterest = Convert.ToInt64(Convert.ToDouble(fields[12]));
						bhavcopy.ChangeInOpenInterest = Convert.ToInt64(Convert.ToDouble(fields[13]));
						// Convert.ToDateTime also depends on the current culture.
						bhavcopy.Timestamp = Convert.ToDateTime(fields[14]);
						// Uses the same format and argument order as ReadContract.
						bhavcopy.CustomScripname = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(64),
							bhavcopy.Symbol,
							bhavcopy.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
							(bhavcopy.StrikePrice == 0.0) ? Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(132) : Math.Round(bhavcopy.StrikePrice, 2).ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(120)),
							bhavcopy.ScripType);
						list.Add(bhavcopy);
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Reads a comma separated cash-segment daily price file into CMBhavcopy records. The
		/// columns are not read in order: Timestamp comes from column 10, TotalTrades from column
		/// 11 and ISIN from column 12. Expiry stays at the constructor default of 1980-01-01.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.CMBhavcopy> ReadCMBhavcopy(string CMBhavcopyPath)
		{
			List<Exchange.CMBhavcopy> list = new List<Exchange.CMBhavcopy>();
			try
			{
				string[] lines = File.ReadAllLines(CMBhavcopyPath);
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						string[] fields = line.ToUpper().Split(',');
						Exchange.CMBhavcopy bhavcopy = new Exchange.CMBhavcopy();
						bhavcopy.Symbol = fields[0];
						bhavcopy.Series = fields[1];
						// Same symbol-plus-series join as ReadSecurity.
						bhavcopy.ScripName = bhavcopy.Symbol + Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(138) + bhavcopy.Series;
						bhavcopy.Open = Convert.ToDouble(fields[2]);
						bhavcopy.High = Convert.ToDouble(fields[3]);
						bhavcopy.Low = Convert.ToDouble(fields[4]);
						bhavcopy.Close = Convert.ToDouble(fields[5]);
						bhavcopy.Last = Convert.ToDouble(fields[6]);
						bhavcopy.PreviousClose = Convert.ToDouble(fields[7]);
						// Parsed through double and then rounded to the nearest whole number, ties
						// to even.
						bhavcopy.TotalTradeQty = Convert.ToInt64(Convert.ToDouble(fields[8]));
						bhavcopy.TotalTradeValue = Convert.ToDouble(fields[9]);
						bhavcopy.TotalTrades = Convert.ToInt64(Convert.ToDouble(fields[11]));
						bhavcopy.ISIN = fields[12];
						bhavcopy.Timestamp = Convert.ToDateTime(fields[10]);
						// The strike argument is the integer 0 and the fourth argument is the
						// series, matching ReadSecurity.
						bhavcopy.CustomScripname = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(64),
							bhavcopy.Symbol,
							bhavcopy.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
							0,
							bhavcopy.Series);
						list.Add(bhavcopy);
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Reads a comma separated commodity contract master into MCXContract records. Every row
		/// starts as a COM scrip with a zero strike and a ScripName from gyt15abLJ0(144). The
		/// option-type column can then turn it into CE or PE, taking a strike and rebuilding
		/// ScripName, or into XX. Unlike the other derivative readers, Expiry keeps the time of day
		/// from the file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.MCXContract> ReadMCXContract(string ContractFilePath)
		{
			List<Exchange.MCXContract> list = new List<Exchange.MCXContract>();
			try
			{
				string[] lines = File.ReadAllLines(ContractFilePath);
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						string[] fields = line.ToUpper().Split(',');
						Exchange.MCXContract contract = new Exchange.MCXContract();
						// Token is read from column 5, not column 0. Instrument text from column
						// 53 is stored as a trimmed string rather than mapped to en_Instrument.
						contract.Token = Convert.ToInt32(fields[5]);
						contract.Instrument = fields[53].Trim();
						contract.Symbol = fields[6].Trim();
						// Column 19 counts seconds from 1970-01-01 local time: 86400 gives
						// 1970-01-02 00:00. Because ExpiryUnix uses the same 1970 base, a
						// whole-number column comes back as the same number.
						contract.Expiry = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Local).AddSeconds(Convert.ToDouble(fields[19]));
						contract.ExpiryUnix = Exchange.ToEpochSeconds(contract.Expiry, 1970);
						contract.ScripType = Exchange.en_ScripType.COM;
						contract.StrikePrice = 0.0;
						// Default name for rows whose option type matches none of the checks
						// below.
						contract.ScripName = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(144), contract.Symbol, contract.ScripType);
						// Column 56 is compared exactly, after the whole line was upper-cased.
						string optionType = fields[56];
						if (optionType == Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(48))
						{
							contract.ScripType = Exchange.en_ScripType.CE;
							// The strike is in hundredths: 250000 gives 2500.0. It is read only
							// for CE and PE rows, so other rows keep 0.0.
							contract.StrikePrice = Convert.ToDouble(fields[55]) / 100.0;
							// Rebuilt from gyt15abLJ0(170) with symbol, upper-cased expiry text,
							// scrip type and the unrounded strike, in that order.
							contract.ScripName = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(170),
								contract.Symbol,
								contract.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
								contract.ScripType,
								contract.StrikePrice);
						}
						else if (optionType == Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(56))
						{
							contract.ScripType = Exchange.en_ScripType.PE;
							contract.StrikePrice = Convert.ToDouble(fields[55]) / 100.0;
							contract.ScripName = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(170),
								contract.Symbol,
								contract.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
								contract.ScripType,
								contract.StrikePrice);
						}
						else if (optionType == Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(162))
						{
							// A match with gyt15abLJ0(162) marks the row XX and keeps the 0.0
							// strike. Its name joins symbol, gyt15abLJ0(204), upper-cased expiry
							// text and gyt15abLJ0(210). Any other option-type text leaves the COM
							// defaults set above.
							contract.ScripType = Exchange.en_ScripType.XX;
							contract.ScripName = contract.Symbol + Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(204) + contract.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper() + Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(210);
						}
						// Read as double, so fractional lot sizes parse here where the int lot
						// sizes in the other readers would throw.
						contract.LotSize = Convert.ToDouble(fields[20]);
						// Multiplier is column 77 × LotSize ÷ column 62; for example 100, lot 10
						// and 1 give 1000. A zero in column 62 gives infinity or NaN rather than
						// an exception because the division is done in double, and the row is
						// still kept.
						contract.Multiplier = Convert.ToDouble(fields[77]) * contract.LotSize / Convert.ToDouble(fields[62]);
						// COM and XX rows carry a 0.0 strike here, so they get the fixed
						// zero-strike text.
						contract.CustomScripname = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(64),
							contract.Symbol,
							contract.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
							(contract.StrikePrice == 0.0) ? Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(132) : Math.Round(contract.StrikePrice, 2).ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(120)),
							contract.ScripType);
						list.Add(contract);
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Reads a '|' separated currency contract master into CDContract records. Only rows whose
		/// instrument column is FUTCUR or OPTCUR are kept; other rows are skipped without error.
		/// Prices in this file are scaled by 10000 times the row's own multiplier from column 51.
		/// The expiry is set to 12:00 instead of 15:30.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.CDContract> ReadCDContract(string CDContractFilePath)
		{
			List<Exchange.CDContract> list = new List<Exchange.CDContract>();
			try
			{
				string[] lines = File.ReadAllLines(CDContractFilePath);
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						string[] fields = line.ToUpper().Split('|');
						Exchange.CDContract contract = new Exchange.CDContract();
						contract.Token = Convert.ToInt32(fields[0]);
						string instrumentName = fields[2].Trim();
						// The filter uses the trimmed instrument text. Unlike ReadContract, the
						// symbol column is not checked for emptiness.
						if (instrumentName == "FUTCUR" || instrumentName == "OPTCUR")
						{
							Exchange.en_Instrument instrument;
							if (instrumentName.Equals("FUTCUR"))
							{
								instrument = Exchange.en_Instrument.FUTCUR;
							}
							else
							{
								instrument = Exchange.en_Instrument.OPTCUR;
							}
							contract.Instrument = instrument;
							contract.Symbol = fields[3];
							// ScripName is taken as is from column 53, so rows shorter than 54
							// columns are dropped.
							contract.ScripName = fields[53];
							// Same seconds-from-1980 decoding as ReadContract, but set to 12:00:
							// 86400 gives 1980-01-02 12:00 and an ExpiryUnix of 129600.
							DateTime epoch = new DateTime(1980, 1, 1, 0, 0, 0, 0, DateTimeKind.Local);
							DateTime localTime = epoch.AddSeconds(Convert.ToDouble(fields[6])).ToLocalTime();
							contract.Expiry = localTime.Date.AddHours(12.0);
							contract.ExpiryUnix = Exchange.ToEpochSeconds(contract.Expiry, 1980);
							// Must be whole-number text; it feeds every price divisor below.
							int multiplier = Convert.ToInt32(fields[51]);
							string optionType = fields[8];
							// The divisor 10000 × multiplier is computed as an int. With
							// multiplier 100, a strike column of 8250000 gives 8250000 / 1000000 =
							// 8.25. A multiplier of 0 makes the divisor 0, and because the
							// numerator is double this gives infinity or NaN instead of throwing.
							double strike = Convert.ToDouble(fields[7]) / (10000 * multiplier);
							contract.StrikePrice = (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(48)) ? strike : (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(56)) ? strike : 0.0));
							contract.ScripType = (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(48)) ? Exchange.en_ScripType.CE : (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(56)) ? Exchange.en_ScripType.PE : Exchange.en_ScripType.XX));
							contract.LotSize = Convert.ToInt32(fields[30]);
							contract.Multiplier = multiplier;
							// The price-band limits use the same per-row divisor as the strike.
							contract.LowerLimit = Convert.ToDouble(fields[42]) / (10000 * multiplier);
							contract.UpperLimit = Convert.ToDouble(fields[43]) / (10000 * multiplier);
							// A non-zero strike is formatted with gyt15abLJ0(254) rather than the
							// gyt15abLJ0(120) used for the equity derivative readers.
							contract.CustomScripname = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(64),
								contract.Symbol,
								contract.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
								(contract.StrikePrice == 0.0) ? Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(132) : Math.Round(contract.StrikePrice, 2).ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(254)),
								contract.ScripType);
							list.Add(contract);
						}
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Reads a comma separated currency daily price file into CDBhavcopy records, keeping only
		/// FUTCUR and OPTCUR rows. Prices are taken unscaled, and the expiry date text is set to
		/// 12:00. Previous close is in column 5, ahead of open, high, low and close in columns 6 to
		/// 9.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.CDBhavcopy> ReadCDBhavcopy(string CDBhavcopyPath)
		{
			List<Exchange.CDBhavcopy> list = new List<Exchange.CDBhavcopy>();
			try
			{
				string[] lines = File.ReadAllLines(CDBhavcopyPath);
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						string[] fields = line.ToUpper().Split(',');
						Exchange.CDBhavcopy bhavcopy = new Exchange.CDBhavcopy();
						bhavcopy.Symbol = fields[1].Trim();
						string instrumentName = fields[0].Trim();
						if (instrumentName == "FUTCUR" || instrumentName == "OPTCUR")
						{
							bhavcopy.Instrument = ((instrumentName == "FUTCUR") ? Exchange.en_Instrument.FUTCUR : Exchange.en_Instrument.OPTCUR);
							DateTime expiryDate = DateTime.Parse(fields[2]).Date;
							// The time matches the 12:00 used by ReadCDContract, so ExpiryUnix
							// values from both readers line up for the same date.
							bhavcopy.Expiry = expiryDate.AddHours(12.0).AddMinutes(0.0);
							bhavcopy.ExpiryUnix = Exchange.ToEpochSeconds(bhavcopy.Expiry, 1980);
							fields[3] = ((fields[3] == "") ? Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(132) : fields[3]);
							bhavcopy.StrikePrice = Convert.ToDouble(fields[3]);
							string optionType = fields[4];
							bhavcopy.ScripType = (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(48)) ? Exchange.en_ScripType.CE : (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(56)) ? Exchange.en_ScripType.PE : Exchange.en_ScripType.XX));
							bhavcopy.Open = Convert.ToDouble(fields[6]);
							bhavcopy.High = Convert.ToDouble(fields[7]);
							bhavcopy.Low = Convert.ToDouble(fields[8]);
							bhavcopy.Close = Convert.ToDouble(fields[9]);
							bhavcopy.PreviousClose = Convert.ToDouble(fields[5]);
							bhavcopy.QtyTraded = long.Parse(fields[10]);
							bhavcopy.ValueInLacs = Convert.ToDouble(fields[11]);
							bhavcopy.OpenInterest = Convert.ToInt64(Convert.ToDouble(fields[12]));
							bhavcopy.ChangeInOpenInterest = Convert.ToInt64(Convert.ToDouble(fields[13]));
							// A non-zero strike uses the same gyt15abLJ0(254) number format as
							// ReadCDContract.
							bhavcopy.CustomScripname = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(64),
								bhavcopy.Symbol,
								bhavcopy.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
								(bhavcopy.StrikePrice == 0.0) ? Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(132) : Math.Round(bhavcopy.StrikePrice, 2).ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(254)),
								bhavcopy.ScripType);
							list.Add(bhavcopy);
						}
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Reads a '|' separated equity master into BSESecurity records. An object initializer
		/// parses every column before the record exists, so any failure drops the row. Empty date
		/// columns 13 to 15 fall back to 1980-01-01, and non-empty ones go through
		/// culture-dependent DateTime.Parse. CustomScripname is built from the numeric Token rather
		/// than the symbol.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.BSESecurity> ReadBSESecurity(string SecurityFilePath)
		{
			List<Exchange.BSESecurity> list = new List<Exchange.BSESecurity>();
			try
			{
				string[] lines = File.ReadAllLines(SecurityFilePath);
				// Created once for all rows. It has the same value and Unspecified kind as the
				// constructor defaults, so blank and never-set dates compare equal.
				DateTime defaultDate = new DateTime(1980, 1, 1, 0, 0, 0);
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						string[] fields = line.ToUpper().Split('|');
						// Series is read from column 22 and ISIN from column 17, so rows shorter
						// than 23 columns are dropped. FaceValue column 8 is in hundredths: 1000
						// gives 10.0. IsBSEExclusive is true only when column 11 equals
						// gyt15abLJ0(282).
						Exchange.BSESecurity security = new Exchange.BSESecurity
						{
							Token = Convert.ToInt32(fields[0]),
							Symbol = fields[2],
							Series = fields[22],
							ExchangeCode = Exchange.en_ExchangeCode.BSE,
							PartitionAndProductID = fields[4],
							InstrumentType = ((fields[5] == Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(270)) ? Exchange.en_InstrumentType.Equity : ((fields[5] == Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(276)) ? Exchange.en_InstrumentType.DebtOnDirtyPrice : Exchange.en_InstrumentType.DebtOnCleanPrice)),
							GroupName = fields[6],
							ScripType = Exchange.en_BSEScripType.Demat,
							FaceValue = Convert.ToDouble(fields[8]) / 100.0,
							LotSize = Convert.ToInt32(fields[9]),
							TickSize = Convert.ToDouble(fields[10]),
							IsBSEExclusive = (fields[11] == Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(282)),
							Status = ((fields[12] == Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(288)) ? Exchange.en_Status.Active : ((fields[12] == Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(294)) ? Exchange.en_Status.Suspended : Exchange.en_Status.Inactive)),
							ExpectedDividendDate = ((fields[13] != "") ? DateTime.Parse(fields[13]) : defaultDate),
							DeliveryStartDate = ((fields[14] != "") ? DateTime.Parse(fields[14]) : defaultDate),
							DeliveryEndDate = ((fields[15] != "") ? DateTime.Parse(fields[15]) : defaultDate),
							ISIN = fields[17]
						};
						// Same symbol-plus-series join as ReadSecurity.
						security.ScripName = security.Symbol + Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(138) + security.Series;
						// The first argument is Token, so two rows with the same symbol but
						// different tokens get different names; the expiry part is always the
						// 1980-01-01 default.
						security.CustomScripname = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(64),
							security.Token,
							security.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
							0,
							security.Series);
						list.Add(security);
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Reads comma separated equity daily prices into BSECMBhavcopy records. Columns 2, 3 and
		/// 13 are not read. Expiry stays at the 1980-01-01 default, so among the CustomScripname
		/// arguments only Token varies from row to row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.BSECMBhavcopy> ReadBSECMBhavcopy(string CMBhavcopyPath)
		{
			List<Exchange.BSECMBhavcopy> list = new List<Exchange.BSECMBhavcopy>();
			try
			{
				string[] lines = File.ReadAllLines(CMBhavcopyPath);
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						string[] fields = line.ToUpper().Split(',');
						// TotalTrades from column 10 and TotalShares from column 11 are parsed
						// through double and then rounded to the nearest whole number. TradingDate
						// uses culture-dependent Convert.ToDateTime.
						Exchange.BSECMBhavcopy bhavcopy = new Exchange.BSECMBhavcopy
						{
							Token = Convert.ToInt32(fields[0]),
							Symbol = fields[1],
							Open = Convert.ToDouble(fields[4]),
							High = Convert.ToDouble(fields[5]),
							Low = Convert.ToDouble(fields[6]),
							Close = Convert.ToDouble(fields[7]),
							Last = Convert.ToDouble(fields[8]),
							PreviousClose = Convert.ToDouble(fields[9]),
							TotalTrades = Convert.ToInt64(Convert.ToDouble(fields[10])),
							TotalShares = Convert.ToInt64(Convert.ToDouble(fields[11])),
							NetTurnover = Convert.ToDouble(fields[12]),
							ISIN = fields[14],
							TradingDate = Convert.ToDateTime(fields[15])
						};
						// ScripName is the symbol plus gyt15abLJ0(300); no series is read in this
						// layout.
						bhavcopy.ScripName = bhavcopy.Symbol + Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(300);
						// Formatted from gyt15abLJ0(310) with three arguments: token, upper-cased
						// expiry text and the integer 0.
						bhavcopy.CustomScripname = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(310),
							bhavcopy.Token,
							bhavcopy.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
							0);
						list.Add(bhavcopy);
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Reads a '|' separated scrip list into KOTAKFOScrip records, keeping only rows whose
		/// column 10 equals gyt15abLJ0(342). Token comes from column 13 and InstrumentToken from
		/// column 0. Strikes and prices are taken unscaled. The instrument code in column 8 is
		/// compared with its own lookups rather than the literal names the other readers use.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.KOTAKFOScrip> ReadKotakFOScrip(string FilePath)
		{
			List<Exchange.KOTAKFOScrip> list = new List<Exchange.KOTAKFOScrip>();
			try
			{
				string[] lines = File.ReadAllLines(FilePath);
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						string[] fields = line.ToUpper().Split('|');
						// Rows failing this exact comparison are skipped before any numeric
						// parsing, so they cannot throw.
						if (fields[10] == Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(342))
						{
							Exchange.KOTAKFOScrip scrip = new Exchange.KOTAKFOScrip
							{
								Token = Convert.ToInt32(fields[13]),
								InstrumentToken = Convert.ToInt32(fields[0]),
								Symbol = fields[1]
							};
							// ParseExact with the invariant culture means the date must match the
							// gyt15abLJ0(352) layout exactly, whatever the machine's regional
							// settings. A mismatch throws and drops the row.
							DateTime expiryDate = DateTime.ParseExact(fields[4], Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(352), CultureInfo.InvariantCulture);
							// Same 15:30 expiry time as ReadContract and ReadFOBhavcopy.
							scrip.Expiry = expiryDate.AddHours(15.0).AddMinutes(30.0);
							scrip.StrikePrice = Convert.ToDouble(fields[5]);
							scrip.TickSize = Convert.ToDouble(fields[6]);
							scrip.LotSize = Convert.ToInt32(fields[7]);
							scrip.LastPrice = Convert.ToDouble(fields[3]);
							scrip.IsIn = fields[11];
							scrip.Multiplier = Convert.ToDouble(fields[12]);
							string instrumentName = fields[8];
							// Codes matching none of gyt15abLJ0(370), gyt15abLJ0(378) or
							// gyt15abLJ0(386) fall back to OPTIDX.
							scrip.Instrument = (instrumentName.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(370)) ? Exchange.en_Instrument.FUTSTK : (instrumentName.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(378)) ? Exchange.en_Instrument.OPTSTK : (instrumentName.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(386)) ? Exchange.en_Instrument.FUTIDX : Exchange.en_Instrument.OPTIDX)));
							// Must run after Expiry is set above. Moved earlier, it would measure
							// DateTime.MinValue and store a large negative number.
							scrip.ExpiryUnix = Exchange.ToEpochSeconds(scrip.Expiry, 1980);
							string optionType = fields[14];
							scrip.ScripType = (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(48)) ? Exchange.en_ScripType.CE : (optionType.Equals(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(56)) ? Exchange.en_ScripType.PE : Exchange.en_ScripType.XX));
							// Uses the same format and argument order as ReadContract.
							scrip.CustomScripname = string.Format(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(64),
								scrip.Symbol,
								scrip.Expiry.ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(98)).ToUpper(),
								(scrip.StrikePrice == 0.0) ? Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(132) : Math.Round(scrip.StrikePrice, 2).ToString(Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(120)),
								scrip.ScripType);
							list.Add(scrip);
						}
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Applies the same column-10 filter as ReadKotakFOScrip but reads no expiry, strike or
		/// scrip type. Column 8, which the F&amp;O reader treats as the instrument code, is stored
		/// here as Series.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Exchange.KOTAKCMScrip> ReadKotakCMScrip(string FilePath)
		{
			List<Exchange.KOTAKCMScrip> list = new List<Exchange.KOTAKCMScrip>();
			try
			{
				string[] lines = File.ReadAllLines(FilePath);
				for (int i = 1; i < lines.Length; i++)
				{
					string line = lines[i];
					try
					{
						string[] fields = line.ToUpper().Split('|');
						if (fields[10] == Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(342))
						{
							Exchange.KOTAKCMScrip scrip = new Exchange.KOTAKCMScrip
							{
								Token = Convert.ToInt32(fields[13]),
								InstrumentToken = Convert.ToInt32(fields[0]),
								Symbol = fields[1],
								TickSize = Convert.ToDouble(fields[6]),
								LotSize = Convert.ToInt32(fields[7]),
								LastPrice = Convert.ToDouble(fields[3]),
								IsIn = fields[11],
								Multiplier = Convert.ToDouble(fields[12]),
								Series = fields[8]
							};
							// Built by plain concatenation with gyt15abLJ0(394) rather than the
							// shared gyt15abLJ0(64) format, so its shape differs from every other
							// reader's CustomScripname.
							scrip.CustomScripname = scrip.Symbol + Exchange.sGvHdXNaVhESZXpnu2.L3XC2IY49iPEoJRe3g.gyt15abLJ0(394) + scrip.Series;
							list.Add(scrip);
						}
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			return list;
		}

		/// <summary>
		/// Returns the seconds from 1 January of baseYear to dateTime. DateTime subtraction
		/// compares tick counts and ignores Kind, so a local or unspecified dateTime is measured
		/// with no time-zone offset: 1980-01-02 15:30 with base 1980 gives 142200. Dates before the
		/// base year come out negative. Callers pass 1980, except ReadMCXContract, which passes
		/// 1970 to match its file's epoch.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static double ToEpochSeconds(DateTime dateTime, int baseYear = 1980)
		{
			DateTime epoch = new DateTime(baseYear, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			return (dateTime - epoch).TotalSeconds;
		}

		/// <summary>
		/// One row of the '|' separated contract master built by ReadContract. StrikePrice is 0.0
		/// unless ScripType is CE or PE, and all prices are already divided by 100.
		/// </summary>
		public class Contract
		{
			public int Token { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_Instrument Instrument { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ScripName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Date from the file with the time set to 15:30.
			/// </summary>
			public DateTime Expiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Seconds from 1980-01-01 to Expiry, as computed by ToEpochSeconds.
			/// </summary>
			public double ExpiryUnix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Zero for futures and for any row whose option type matched neither CE nor PE.
			/// </summary>
			public double StrikePrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_ScripType ScripType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public int LotSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// LowerLimit and UpperLimit hold the price band in whole currency units after division
			/// by 100.
			/// </summary>
			public double LowerLimit { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double UpperLimit { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Expiry is left at DateTime.MinValue here. ReadContract sets both Expiry and
			/// ExpiryUnix on every record it returns.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Contract()
			{
				this.ExpiryUnix = 0.0;
			}
		}

		/// <summary>
		/// One row of the daily F&amp;O price file built by ReadFOBhavcopy. Prices are as in the
		/// file, and StrikePrice is kept for every instrument type.
		/// </summary>
		public class FOBhavcopy
		{
			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_Instrument Instrument { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public DateTime Expiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double ExpiryUnix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double StrikePrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_ScripType ScripType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Open { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double High { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Low { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Close { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double SettlePrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Contracts, OpenInterest and ChangeInOpenInterest are rounded to the nearest whole
			/// number from the double values parsed out of the file.
			/// </summary>
			public long Contracts { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Stored exactly as in the file; no unit conversion is applied.
			/// </summary>
			public double ValueInLacs { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public long OpenInterest { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public long ChangeInOpenInterest { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public DateTime Timestamp { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			public FOBhavcopy()
			{
				this.ExpiryUnix = 0.0;
			}
		}

		/// <summary>
		/// One row of the cash-segment master from ReadSecurity. It has no strike or scrip type,
		/// and that reader always sets LotSize to 1.
		/// </summary>
		public class Security
		{
			public int Token { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ScripName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Never set by ReadSecurity, so it keeps the constructor's 1980-01-01.
			/// </summary>
			public DateTime Expiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double ExpiryUnix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Series { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public int LotSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Lower and upper bounds split out of a single 'low-high' column.
			/// </summary>
			public double LowerLimit { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double UpperLimit { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ISIN { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// The fixed 1980-01-01 Expiry, of Unspecified kind, is what appears in
			/// CustomScripname. ExpiryUnix stays 0.0 rather than being derived from it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Security()
			{
				this.Expiry = new DateTime(1980, 1, 1, 0, 0, 0);
				this.ExpiryUnix = 0.0;
			}
		}

		/// <summary>
		/// One row of the cash-segment daily price file built by ReadCMBhavcopy; Expiry is a fixed
		/// default.
		/// </summary>
		public class CMBhavcopy
		{
			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Series { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ScripName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public DateTime Expiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double ExpiryUnix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Open { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double High { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Low { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Close { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Last { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double PreviousClose { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Rounded from the parsed double to the nearest whole number.
			/// </summary>
			public long TotalTradeQty { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double TotalTradeValue { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public long TotalTrades { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public DateTime Timestamp { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ISIN { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Same fixed defaults as Security, because ReadCMBhavcopy never sets Expiry or
			/// ExpiryUnix.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public CMBhavcopy()
			{
				this.Expiry = new DateTime(1980, 1, 1, 0, 0, 0);
				this.ExpiryUnix = 0.0;
			}
		}

		/// <summary>
		/// Currency contract row from ReadCDContract. Instrument is only FUTCUR or OPTCUR, and
		/// prices are already divided by 10000 × Multiplier.
		/// </summary>
		public class CDContract
		{
			public int Token { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_Instrument Instrument { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ScripName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Date from the file with the time set to 12:00.
			/// </summary>
			public DateTime Expiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double ExpiryUnix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double StrikePrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_ScripType ScripType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public int LotSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Whole-number multiplier from column 51; it is also part of the divisor applied to
			/// StrikePrice, LowerLimit and UpperLimit.
			/// </summary>
			public int Multiplier { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double LowerLimit { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double UpperLimit { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			public CDContract()
			{
				this.ExpiryUnix = 0.0;
			}
		}

		/// <summary>
		/// Currency daily price row from ReadCDBhavcopy, restricted to FUTCUR and OPTCUR. Prices
		/// are unscaled.
		/// </summary>
		public class CDBhavcopy
		{
			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_Instrument Instrument { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public DateTime Expiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double ExpiryUnix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double StrikePrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_ScripType ScripType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Open { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double High { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Low { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Close { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double PreviousClose { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Parsed with long.Parse, so only whole-number text reaches this property.
			/// </summary>
			public long QtyTraded { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double ValueInLacs { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public long OpenInterest { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public long ChangeInOpenInterest { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			public CDBhavcopy()
			{
				this.ExpiryUnix = 0.0;
			}
		}

		/// <summary>
		/// Equity master row from ReadBSESecurity. ExchangeCode and ScripType always hold their
		/// single enum values, and FaceValue is already divided by 100.
		/// </summary>
		public class BSESecurity
		{
			public int Token { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_ExchangeCode ExchangeCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Series { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ScripName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string PartitionAndProductID { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_InstrumentType InstrumentType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string GroupName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_BSEScripType ScripType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Column value divided by 100.
			/// </summary>
			public double FaceValue { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public DateTime Expiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double ExpiryUnix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public int LotSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double TickSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public bool IsBSEExclusive { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_Status Status { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// ExpectedDividendDate, DeliveryStartDate and DeliveryEndDate hold 1980-01-01 when the
			/// file column was empty.
			/// </summary>
			public DateTime ExpectedDividendDate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public DateTime DeliveryStartDate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public DateTime DeliveryEndDate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ISIN { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// These defaults equal the defaultDate that ReadBSESecurity substitutes for empty date
			/// columns, so a blank column and a never-set date look the same.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public BSESecurity()
			{
				this.Expiry = new DateTime(1980, 1, 1, 0, 0, 0);
				this.ExpiryUnix = 0.0;
				this.ExpectedDividendDate = new DateTime(1980, 1, 1, 0, 0, 0);
				this.DeliveryStartDate = new DateTime(1980, 1, 1, 0, 0, 0);
				this.DeliveryEndDate = new DateTime(1980, 1, 1, 0, 0, 0);
			}
		}

		/// <summary>
		/// Equity daily price row from ReadBSECMBhavcopy. It carries a fixed default Expiry and no
		/// series.
		/// </summary>
		public class BSECMBhavcopy
		{
			public int Token { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ScripName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public DateTime Expiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double ExpiryUnix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Open { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double High { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Low { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Close { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Last { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double PreviousClose { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public long TotalShares { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double NetTurnover { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public long TotalTrades { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Parsed with culture-dependent Convert.ToDateTime from column 15.
			/// </summary>
			public DateTime TradingDate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ISIN { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BSECMBhavcopy()
			{
				// Same fixed defaults as the other cash-segment records; the reader never
				// overwrites them.
				this.Expiry = new DateTime(1980, 1, 1, 0, 0, 0);
				this.ExpiryUnix = 0.0;
			}
		}

		/// <summary>
		/// Scrip row from ReadKotakFOScrip. It keeps two identifiers: Token from column 13 and
		/// InstrumentToken from column 0.
		/// </summary>
		public class KOTAKFOScrip
		{
			public int InstrumentToken { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public int Token { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_Instrument Instrument { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Parsed with an exact layout and moved to 15:30.
			/// </summary>
			public DateTime Expiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Seconds from 1980-01-01, computed after Expiry is set.
			/// </summary>
			public double ExpiryUnix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double StrikePrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_ScripType ScripType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double TickSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public int LotSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double LastPrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string IsIn { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Multiplier { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			public KOTAKFOScrip()
			{
				this.ExpiryUnix = 0.0;
			}
		}

		/// <summary>
		/// Scrip row from ReadKotakCMScrip. It has no expiry, strike or scrip type, and the
		/// constructor sets nothing.
		/// </summary>
		public class KOTAKCMScrip
		{
			public int InstrumentToken { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public int Token { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Series { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double TickSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public int LotSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double LastPrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string IsIn { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double Multiplier { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			public KOTAKCMScrip()
			{
			}
		}

		/// <summary>
		/// Commodity contract row from ReadMCXContract. Instrument stays raw text, LotSize is
		/// fractional, and Multiplier is derived from two other columns and the lot size.
		/// </summary>
		public class MCXContract
		{
			public int Token { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string CustomScripname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Instrument { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string Symbol { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public string ScripName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public DateTime Expiry { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Seconds from 1970-01-01, unlike the 1980 base used by the other records.
			/// </summary>
			public double ExpiryUnix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Divided by 100 for CE and PE rows; 0.0 for all others.
			/// </summary>
			public double StrikePrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public Exchange.en_ScripType ScripType { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			public double LotSize { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			/// <summary>
			/// Column 77 × LotSize ÷ column 62, worked out in double.
			/// </summary>
			public double Multiplier { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

			[MethodImpl(MethodImplOptions.NoInlining)]
			public MCXContract()
			{
				this.ExpiryUnix = 0.0;
			}
		}
	}
}
