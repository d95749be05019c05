/*
 * Builds personalised text messages from the template in rtxtMsg and passes each one to
 * AddMessageToDb for the people listed in grdPeoples. ReplaceField loads its per-person data from
 * one of several DbExam or report queries, chosen by message type, course code and Program
 * settings. ReplaceFieldPlacement always loads exam placement data. Both then match each grid row
 * to a data row by StudentNumber, replace the template's keywords with that row's values and pick
 * recipient numbers from the grid. Afterwards they report rejected numbers, refresh the bound SMS
 * list and call MesajAnaliz, sharing m_dtMsg, m_intMsgCount and the rejected-number fields with
 * the rest of the form.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Resources;
using System.Windows.Forms;
using EvnoVex.Business;
using EvnoVex.Classes;
using EvnoVex.Components;
using SyntaxHighlighter;

namespace EvnoVex.Forms
{
	public partial class MainForm : BaseForm
	{
		/// <summary>
		/// Fills the template for every grid person found in the loaded data. An empty template
		/// only produces a warning, and when no data rows load the method returns without any
		/// message.
		/// </summary>
		private void ReplaceField(string strProc)
		{
			try
			{
				if (string.IsNullOrEmpty(this.rtxtMsg.Text))
				{
					MessageBox.Show("Mesaj şablonunu seçiniz");
					return;
				}
				// This counter is reset here and read after the loop, where a zero count produces
				// the "no messages" notice.
				this.m_intMsgCount = 0;
				DbExam _dbExam = new DbExam();
				// For message types outside this set m_dtMsg is not reloaded, so whatever table it
				// already holds is used for the substitution below.
				if (this.m_intMsgType < 4 || this.m_intMsgType == 22 || this.m_intMsgType == 15)
				{
					// Course codes other than 1 to 4 assign nothing here, leaving m_dtMsg as it
					// was.
					if (this.m_bSendToInExam)
					{
						if (this.m_intCourseCode == 1)
						{
							this.m_dtMsg = _dbExam.ListExamOssForMsg(this.m_intExamNo, this.m_intExamTypeCode, this.m_intCourseCode);
						}
						else if (this.m_intCourseCode == 2)
						{
							this.m_dtMsg = _dbExam.ListExamSbsForMsg(this.m_intExamNo, this.m_intExamTypeCode, this.m_intCourseCode);
						}
						else if (this.m_intCourseCode == 3)
						{
							this.m_dtMsg = _dbExam.ListExamKpssForMsg(this.m_intExamNo, this.m_intExamTypeCode, this.m_intCourseCode);
						}
						else if (this.m_intCourseCode == 4)
						{
							this.m_dtMsg = _dbExam.ListExamDksForMsg(this.m_intExamNo, this.m_intExamTypeCode, this.m_intCourseCode);
						}
					}
					else
					{
						// The three Program.m_intType tests exclude each other, and values of 6
						// and above load nothing.
						if (Program.m_intType < 4)
							this.m_dtMsg = this._DbStudent.GetAllStudentsSinavaGirmeyenler(this.m_strDonemTipi, 0, this.m_bKardes, this.m_intExamNo, this.m_intExamTypeCode, this.m_intCourseCode);

						if (Program.m_intType == 4)
						{
							string strWhere = "";
							long lngNumber;
							// Program.m_strNumbers must not be null, since its Length is read
							// directly. Entries that do not parse as long are skipped, so
							// ["12","x","7"] gives "WHERE InterviewId=12 OR InterviewId=7". If
							// none parse, an empty string is passed to the query.
							if (Program.m_strNumbers.Length > 0)
							{
								for (int j = 0; j < Program.m_strNumbers.Length; j++)
								{
									if (!long.TryParse(Program.m_strNumbers[j], out lngNumber))
										continue;
									if (strWhere == "")
										strWhere = "WHERE InterviewId=" + lngNumber;
									else
										strWhere = strWhere + " OR InterviewId=" + lngNumber;
								}
							}
							m_dtMsg = _dbRep.ListStudentInterview(strWhere);
						}

						// Builds the clause the same way as above, but matches on PersonnelNo and
						// sends it to ListPersonnel.
						if (Program.m_intType == 5)
						{
							string strWhere = "";
							long lngNumber;
							if (Program.m_strNumbers.Length > 0)
							{
								for (int j = 0; j < Program.m_strNumbers.Length; j++)
								{
									if (!long.TryParse(Program.m_strNumbers[j], out lngNumber))
										continue;
									if (strWhere == "")
										strWhere = "WHERE PersonnelNo=" + lngNumber;
									else
										strWhere = strWhere + " OR PersonnelNo=" + lngNumber;
								}
							}
							m_dtMsg = _dbRep.ListPersonnel(strWhere);
						}
					}
				}
				// A null or empty table ends the method silently, with no warning to the user.
				if (this.m_dtMsg != null && this.m_dtMsg.Rows.Count > 0)
				{
					// The selected template row supplies two parallel semicolon lists. A selected
					// item that is not a DataRowView throws, and the catch below reports it. With
					// no selection both lists stay as a single empty entry, so no keyword is
					// replaced and the template goes out as typed.
					DataRowView _drw = (DataRowView)this.cmbSablon.SelectedItem;
					string sMsg = this.rtxtMsg.Text;
					string tmpMsg = "";
					string[] mFields = { "" };
					string[] mWord = { "" };
					if (_drw != null)
					{
						// Fields and Keywords are paired by position: Keywords[j] is the
						// placeholder and Fields[j] is the column whose value replaces it. Fields
						// needs at least as many entries as Keywords, or the index throws and the
						// whole run stops.
						mFields = _drw["Fields"].ToString().Split(';');
						mWord = _drw["Keywords"].ToString().Split(';');
					}
					// DataView.Find searches on the sort key, so this sort must be set before any
					// Find call below. If student numbers repeat, Find returns one of the matching
					// rows.
					this.m_dtMsg.DefaultView.Sort = "StudentNumber";
					string strStudentNumber = "";
					int intStudentNumber = 0;
					// Limits the bound SMS list to rows with no SmsId whose MsgType is the current
					// operator or starts with "OTOMATİK ". When m_strMsgTypeFilter is set, it is
					// added in front of that condition.
					if (this._DbSms.bindsSms != null)
					{
						if (!string.IsNullOrEmpty(this.m_strMsgTypeFilter))
							this._DbSms.bindsSms.Filter = this.m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + this.m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
						else
							this._DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + this.m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
					}
					this.hdMesaj.HeaderText = "Mesajlar hazırlanıyor, Lütfen bekleyiniz";
					this.pbGauge.Value = 0;
					// Value rises by one per grid row, so it reaches Maximum exactly when the loop
					// ends.
					this.pbGauge.Maximum = this.grdPeoples.Rows.Count;
					this.pnlMesaj.Visible = true;
					this.pnlMesaj.BringToFront();
					// Lets the progress panel paint before the loop starts. The DoEvents inside
					// the loop keeps the bar moving, and it also lets other UI events run while
					// messages are being built.
					Application.DoEvents();
					this.m_strHataliTlfler = "";
					this.m_intHataliTlfCount = 0;
					for (int k = 0; k < this.grdPeoples.Rows.Count; k++)
					{
						this.pbGauge.Value += 1;
						Application.DoEvents();
						// Returns -1 when the grid person has no row in the loaded data, and such
						// people get no message.
						int intindex = this.m_dtMsg.DefaultView.Find(this.grdPeoples.Rows[k].Cells["StudentNumber"].Value);
						if (intindex != -1)
						{
							intStudentNumber = Convert.ToInt32(this.m_dtMsg.DefaultView[intindex]["StudentNumber"]);
							// Restarting from the raw template for each person keeps one person's
							// values from leaking into the next message.
							sMsg = this.rtxtMsg.Text;
							// string.Replace is ordinal and matches anywhere in the text. A
							// keyword that is part of a longer keyword, or of ordinary template
							// text, is replaced there too, and the order of the Keywords list
							// decides which replacement happens first.
							for (int j = 0; j < mWord.Length; j++)
							{
								// There are three cases: the column exists and its value is filled
								// in, the column is missing and the keyword is removed, or the
								// keyword is Branş_Puanı or Branş_Derecesi and is handled
								// separately below.
								if (mWord[j] != "" && this.m_dtMsg.Columns.Contains(mFields[j]) && mWord[j] != "Branş_Puanı" && mWord[j] != "Branş_Derecesi")
								{
									if (mWord[j].IndexOf("_Net") > -1 && this.m_dtMsg.DefaultView[intindex][mFields[j]].ToString().Length > 5)
									{
										string strFields = string.Format("{0:#0.00}", Convert.ToDouble(this.m_dtMsg.DefaultView[intindex][mFields[j]]));
										sMsg = sMsg.Replace(mWord[j], strFields);
									}
									else if (mWord[j].IndexOf("_Puan") > -1 && this.m_dtMsg.DefaultView[intindex][mFields[j]].ToString().Length > 7)
									{
										// Reached only when the keyword has no "_Net". Point
										// values whose text is longer than seven characters keep
										// three decimals, so 345.12345 becomes 345.123.
										string strFields = string.Format("{0:##0.000}", Convert.ToDouble(this.m_dtMsg.DefaultView[intindex][mFields[j]]));
										sMsg = sMsg.Replace(mWord[j], strFields);
									}
									else
									{
										if (mFields[j] == "ExamDate")
										{
											// TrimEnd with an empty array strips trailing white
											// space, as in the other replacements.
											string strExamDate = this.m_dtMsg.DefaultView[intindex][mFields[j]].ToString().TrimEnd(new char[0]);
											// When ExamDate is empty, the columns ExamDate1 to
											// ExamDate12 are tried in order and the first
											// non-empty one is used. A missing column throws
											// inside the inner try and is skipped, and setting p
											// to 13 ends the search. If all are empty, the keyword
											// is replaced with empty text.
											if (string.IsNullOrEmpty(strExamDate))
											{
												for (int p = 1; p < 13; p++)
												{
													try
													{
														strExamDate = this.m_dtMsg.DefaultView[intindex]["ExamDate" + p.ToString()].ToString().TrimEnd(new char[0]);
													}
													catch
													{
													}
													if (!string.IsNullOrEmpty(strExamDate))
														p = 13;
												}
											}
											sMsg = sMsg.Replace(mWord[j], strExamDate);
										}
										else
										{
											// For these keywords the matching name column is
											// inserted instead of the Fields column value. After
											// that the keyword no longer appears, so the generic
											// replacement that follows changes nothing unless the
											// inserted name itself contains the keyword.
											if (mWord[j] == "Sinif" && this.m_dtMsg.Columns.Contains("ClassName")) sMsg = sMsg.Replace("Sinif", this.m_dtMsg.DefaultView[intindex]["ClassName"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "Sube_No" && this.m_dtMsg.Columns.Contains("DepartmentName")) sMsg = sMsg.Replace("Sube_No", this.m_dtMsg.DefaultView[intindex]["DepartmentName"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "Brans" && this.m_dtMsg.Columns.Contains("BranchName")) sMsg = sMsg.Replace("Brans", this.m_dtMsg.DefaultView[intindex]["BranchName"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "Okul_Kodu" && this.m_dtMsg.Columns.Contains("SchoolName")) sMsg = sMsg.Replace("Okul_Kodu", this.m_dtMsg.DefaultView[intindex]["SchoolName"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "Son_Durum_Kodu" && this.m_dtMsg.Columns.Contains("LastStateName")) sMsg = sMsg.Replace("Son_Durum_Kodu", this.m_dtMsg.DefaultView[intindex]["LastStateName"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "Kurs_Tipi" && this.m_dtMsg.Columns.Contains("CourseName")) sMsg = sMsg.Replace("Kurs_Tipi", this.m_dtMsg.DefaultView[intindex]["CourseName"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "Referans_Kodu" && this.m_dtMsg.Columns.Contains("ReferanceName")) sMsg = sMsg.Replace("Referans_Kodu", this.m_dtMsg.DefaultView[intindex]["ReferanceName"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "Ozel1" && this.m_dtMsg.Columns.Contains("PrivateName1")) sMsg = sMsg.Replace("Ozel1", this.m_dtMsg.DefaultView[intindex]["PrivateName1"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "Ozel2" && this.m_dtMsg.Columns.Contains("PrivateName2")) sMsg = sMsg.Replace("Ozel2", this.m_dtMsg.DefaultView[intindex]["PrivateName2"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "Özel3" && this.m_dtMsg.Columns.Contains("PrivateName3")) sMsg = sMsg.Replace("Özel3", this.m_dtMsg.DefaultView[intindex]["PrivateName3"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "Danisman_Ogretmen" && this.m_dtMsg.Columns.Contains("AdvisorName")) sMsg = sMsg.Replace("Danisman_Ogretmen", this.m_dtMsg.DefaultView[intindex]["AdvisorName"].ToString().TrimEnd(new char[0]));
											if (mWord[j] == "EgitimDanismani" && this.m_dtMsg.Columns.Contains("RecordedName")) sMsg = sMsg.Replace("EgitimDanismani", this.m_dtMsg.DefaultView[intindex]["RecordedName"].ToString().TrimEnd(new char[0]));
											// Keywords without a name column get the raw value of
											// their Fields column, trimmed at the end.
											sMsg = sMsg.Replace(mWord[j], this.m_dtMsg.DefaultView[intindex][mFields[j]].ToString().TrimEnd(new char[0]));
										}
									}
								}
								else if (mWord[j] != "" && !this.m_dtMsg.Columns.Contains(mFields[j]) && mWord[j] != "Branş_Puanı" && mWord[j] != "Branş_Derecesi")
								{
									// A keyword whose Fields entry is "Gsmm" stays in the text
									// even though its column is missing. Every other keyword with
									// no column is removed.
									if (mFields[j] != "Gsmm")
										sMsg = sMsg.Replace(mWord[j], "");
								}
								else if (mWord[j] == "Branş_Puanı" || mWord[j] == "Branş_Derecesi")
								{
									// When the table has a BranchCode column, the branch keyword
									// is removed from the message. Without that column it stays in
									// the text as written.
									if (this.m_dtMsg.Columns.Contains("BranchCode"))
									{
										if (this.m_dtMsg.DefaultView[intindex]["BranchCode"] != DBNull.Value)
										{
											sMsg = sMsg.Replace(mWord[j], "");
										}
										else
										{
											sMsg = sMsg.Replace(mWord[j], "");
										}
									}
								}
							}
							// The template was checked as non-empty above, but a template made
							// only of removed keywords can end up empty here and is then skipped.
							if (sMsg != "")
							{
								// Priority mode sends one message per person. grdPriority rows 0
								// to 3 are tried in order, each naming a phone column whose "Acik"
								// cell must be visible and non-empty, and setting j to 4 stops
								// after the first hit. grdPriority needs at least four rows here.
								if (Program.m_bSendToAnyone)
								{
									for (int j = 0; j <= 3; j++)
									{
										string Field = this.grdPriority.Rows[j].Cells["Field"].Value.ToString();
										if (Field != "")
										{
											if (this.grdPeoples.Rows[k].Cells[Field + "Acik"].Visible && this.grdPeoples.Rows[k].Cells[Field + "Acik"].Value != DBNull.Value && !string.IsNullOrEmpty(this.grdPeoples.Rows[k].Cells[Field + "Acik"].Value.ToString()))
											{
												// The owner name placeholder is filled according to
												// which column was chosen. Any other column name
												// sends the message with the placeholder still in
												// it.
												if (sMsg.Contains("GSM_Sahibi_Adi"))
												{
													if (Field == "Gsm") sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["StudentName"].ToString().TrimEnd(new char[0]));
													if (Field == "GuardianGsm") sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["GuardianName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["GuardianSurname"].ToString().TrimEnd(new char[0]));
													if (Field == "MotherGsm") sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["MotherName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["MotherSurname"].ToString().TrimEnd(new char[0]));
													if (Field == "FatherGsm") sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["FatherName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["FatherSurname"].ToString().TrimEnd(new char[0]));
												}
												this.AddMessageToDb(sMsg, this.grdPeoples.Rows[k].Cells[Field + "Acik"].Value.ToString(), intStudentNumber);
												j = 4;
											}
										}
									}
								}
								else if ((this.m_intMsgType < 4 || this.m_intMsgType == 22 || this.m_intMsgType == 15) && this.grdPeoples.Rows[k].Cells["Yabanci"].Value.ToString() == "EVET")
								{
									// Rows whose Yabanci cell holds "EVET" receive a single
									// message to the Gsm cell, and the owner name placeholder is
									// not filled on this path.
									strStudentNumber = this.grdPeoples.Rows[k].Cells["Gsm"].Value.ToString();
									string strPhone = "";
									// Keeps, in order, only the characters that strRakam contains,
									// so any character not in it is dropped. If nothing remains,
									// no message is added.
									for (int j = 0; j < strStudentNumber.Length; j++)
									{
										if (this.strRakam.Contains(strStudentNumber.Substring(j, 1)))
											strPhone += strStudentNumber.Substring(j, 1);
									}
									if (!string.IsNullOrEmpty(strPhone))
										this.AddMessageToDb(sMsg, strPhone, intStudentNumber);
								}
								else
								{
									// tmpMsg keeps the text from before any owner name is
									// inserted. Each recipient below starts from it, so each gets
									// their own name rather than the previous recipient's.
									tmpMsg = sMsg;
									// A person can receive up to four messages: to father, mother,
									// guardian and student, in that order. Each is sent only when
									// its flag is set and its "Acik" cell is not empty.
									if (Program.m_bSendToFather && !string.IsNullOrEmpty(this.grdPeoples.Rows[k].Cells["FatherGsmAcik"].Value.ToString()))
									{
										if (tmpMsg.Contains("GSM_Sahibi_Adi"))
										{
											sMsg = tmpMsg;
											sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["FatherName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["FatherSurname"].ToString().TrimEnd(new char[0]));
										}
										this.AddMessageToDb(sMsg, this.grdPeoples.Rows[k].Cells["FatherGsmAcik"].Value.ToString(), intStudentNumber);
									}

									if (Program.m_bSendToMother && !string.IsNullOrEmpty(this.grdPeoples.Rows[k].Cells["MotherGsmAcik"].Value.ToString()))
									{
										if (tmpMsg.Contains("GSM_Sahibi_Adi"))
										{
											sMsg = tmpMsg;
											sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["MotherName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["MotherSurname"].ToString().TrimEnd(new char[0]));
										}
										this.AddMessageToDb(sMsg, this.grdPeoples.Rows[k].Cells["MotherGsmAcik"].Value.ToString(), intStudentNumber);
									}

									if (Program.m_bSendToGuardian && !string.IsNullOrEmpty(this.grdPeoples.Rows[k].Cells["GuardianGsmAcik"].Value.ToString()))
									{
										if (tmpMsg.Contains("GSM_Sahibi_Adi"))
										{
											sMsg = tmpMsg;
											sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["GuardianName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["GuardianSurname"].ToString().TrimEnd(new char[0]));
										}
										this.AddMessageToDb(sMsg, this.grdPeoples.Rows[k].Cells["GuardianGsmAcik"].Value.ToString(), intStudentNumber);
									}

									if (Program.m_bSendToStudent && !string.IsNullOrEmpty(this.grdPeoples.Rows[k].Cells["GsmAcik"].Value.ToString()))
									{
										if (tmpMsg.Contains("GSM_Sahibi_Adi"))
										{
											sMsg = tmpMsg;
											sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["StudentName"].ToString().TrimEnd(new char[0]));
										}
										this.AddMessageToDb(sMsg, this.grdPeoples.Rows[k].Cells["GsmAcik"].Value.ToString(), intStudentNumber);
									}
								}

							}
						}
					}
					this.pnlMesaj.Visible = false;
					// m_strHataliTlfler and m_intHataliTlfCount were reset before the loop, so
					// this warning lists only numbers rejected during this run.
					if (!string.IsNullOrEmpty(this.m_strHataliTlfler))
					{
						MessageBox.Show("Aşağıdaki " + this.m_intHataliTlfCount.ToString() + " adet telefon nosu hatalı olduğundan\nbu numaralara SMS oluşturulmadı.\n\n" + this.m_strHataliTlfler);
					}
					// When at least one message was created, the form is redrawn and the SMS list
					// filter is set again so the new rows show. Then MesajAnaliz runs and
					// m_strState is cleared.
					if (this.m_intMsgCount == 0)
					{
						MessageBox.Show("Hiç mesaj kaydı oluşturulmadı");
					}
					else
					{
						this.Refresh();
						if (!string.IsNullOrEmpty(this.m_strMsgTypeFilter))
							this._DbSms.bindsSms.Filter = this.m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + this.m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
						else
							this._DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + this.m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
						this.MesajAnaliz();
						this.m_strState = "";
					}
					return;
				}
			}
			catch (Exception ex)
			{
				// Any exception stops the run at the current grid row. It is logged with this
				// method's name and shown to the user.
				this.logger.ADD("MainForm.cs", "ReplaceField", ex.Source, ex.Message);
				MessageBox.Show("MainForm.cs <ReplaceField> Hata : " + ex.Message);
			}
		}

		/// <summary>
		/// Follows the same flow as ReplaceField, but the data always comes from the placement list
		/// for m_intExamNo. The substitution is simpler: no number formatting, no ExamDate fallback
		/// and no special branch keywords.
		/// </summary>
		private void ReplaceFieldPlacement(string strProc)
		{
			try
			{
				if (string.IsNullOrEmpty(this.rtxtMsg.Text))
				{
					MessageBox.Show("Mesaj şablonunu seçiniz");
					return;
				}
				this.m_intMsgCount = 0;
				DbExam _dbExam = new DbExam();
				// Loaded every time, so unlike ReplaceField this never reuses an earlier m_dtMsg.
				this.m_dtMsg = _dbExam.ListExamPlacement(this.m_intExamNo);
				if (this.m_dtMsg != null && this.m_dtMsg.Rows.Count > 0)
				{
					DataRowView _drw = (DataRowView)this.cmbSablon.SelectedItem;
					string sMsg = this.rtxtMsg.Text;
					string tmpMsg = "";
					string[] mFields = { "" };
					string[] mWord = { "" };
					if (_drw != null)
					{
						mFields = _drw["Fields"].ToString().Split(';');
						mWord = _drw["Keywords"].ToString().Split(';');
					}
					// Required before DefaultView.Find in the loop, as in ReplaceField.
					this.m_dtMsg.DefaultView.Sort = "StudentNumber";
					string strStudentNumber = "";
					int intStudentNumber = 0;
					if (this._DbSms.bindsSms != null)
					{
						if (!string.IsNullOrEmpty(this.m_strMsgTypeFilter))
							this._DbSms.bindsSms.Filter = this.m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + this.m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
						else
							this._DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + this.m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
					}
					this.hdMesaj.HeaderText = "Mesajlar hazırlanıyor, Lütfen bekleyiniz";
					this.pbGauge.Value = 0;
					this.pbGauge.Maximum = this.grdPeoples.Rows.Count;
					this.pnlMesaj.Visible = true;
					this.pnlMesaj.BringToFront();
					this.m_strHataliTlfler = "";
					this.m_intHataliTlfCount = 0;
					// Called after the rejected-number fields are reset and just before the loop,
					// so the progress panel appears first.
					Application.DoEvents();

					for (int k = 0; k < this.grdPeoples.Rows.Count; k++)
					{
						this.pbGauge.Value += 1;
						Application.DoEvents();
						// Grid people with no placement row are skipped.
						int intindex = this.m_dtMsg.DefaultView.Find(this.grdPeoples.Rows[k].Cells["StudentNumber"].Value);
						if (intindex != -1)
						{
							intStudentNumber = Convert.ToInt32(this.m_dtMsg.DefaultView[intindex]["StudentNumber"]);
							sMsg = this.rtxtMsg.Text;
							for (int j = 0; j < mWord.Length; j++)
							{
								// Every non-empty keyword whose column exists is filled, with the
								// same name-column substitutions as ReplaceField.
								if (mWord[j] != "" && this.m_dtMsg.Columns.Contains(mFields[j]))
								{
									if (mWord[j] == "Sinif" && this.m_dtMsg.Columns.Contains("ClassName")) sMsg = sMsg.Replace("Sinif", this.m_dtMsg.DefaultView[intindex]["ClassName"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "Sube_No" && this.m_dtMsg.Columns.Contains("DepartmentName")) sMsg = sMsg.Replace("Sube_No", this.m_dtMsg.DefaultView[intindex]["DepartmentName"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "Brans" && this.m_dtMsg.Columns.Contains("BranchName")) sMsg = sMsg.Replace("Brans", this.m_dtMsg.DefaultView[intindex]["BranchName"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "Okul_Kodu" && this.m_dtMsg.Columns.Contains("SchoolName")) sMsg = sMsg.Replace("Okul_Kodu", this.m_dtMsg.DefaultView[intindex]["SchoolName"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "Son_Durum_Kodu" && this.m_dtMsg.Columns.Contains("LastStateName")) sMsg = sMsg.Replace("Son_Durum_Kodu", this.m_dtMsg.DefaultView[intindex]["LastStateName"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "Kurs_Tipi" && this.m_dtMsg.Columns.Contains("CourseName")) sMsg = sMsg.Replace("Kurs_Tipi", this.m_dtMsg.DefaultView[intindex]["CourseName"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "Referans_Kodu" && this.m_dtMsg.Columns.Contains("ReferanceName")) sMsg = sMsg.Replace("Referans_Kodu", this.m_dtMsg.DefaultView[intindex]["ReferanceName"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "Ozel1" && this.m_dtMsg.Columns.Contains("PrivateName1")) sMsg = sMsg.Replace("Ozel1", this.m_dtMsg.DefaultView[intindex]["PrivateName1"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "Ozel2" && this.m_dtMsg.Columns.Contains("PrivateName2")) sMsg = sMsg.Replace("Ozel2", this.m_dtMsg.DefaultView[intindex]["PrivateName2"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "Özel3" && this.m_dtMsg.Columns.Contains("PrivateName3")) sMsg = sMsg.Replace("Özel3", this.m_dtMsg.DefaultView[intindex]["PrivateName3"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "Danisman_Ogretmen" && this.m_dtMsg.Columns.Contains("AdvisorName")) sMsg = sMsg.Replace("Danisman_Ogretmen", this.m_dtMsg.DefaultView[intindex]["AdvisorName"].ToString().TrimEnd(new char[0]));
									if (mWord[j] == "EgitimDanismani" && this.m_dtMsg.Columns.Contains("RecordedName")) sMsg = sMsg.Replace("EgitimDanismani", this.m_dtMsg.DefaultView[intindex]["RecordedName"].ToString().TrimEnd(new char[0]));
									sMsg = sMsg.Replace(mWord[j], this.m_dtMsg.DefaultView[intindex][mFields[j]].ToString().TrimEnd(new char[0]));
								}
								else if (mWord[j] != "" && !this.m_dtMsg.Columns.Contains(mFields[j]))
								{
									// Here a keyword with no matching column is always removed,
									// since there is no "Gsmm" exception.
									sMsg = sMsg.Replace(mWord[j], "");
								}
							}
							if (sMsg != "")
							{
								if (Program.m_bSendToAnyone)
								{
									// Priority mode works as in ReplaceField: the first of the
									// four grdPriority columns with a visible, non-empty number
									// wins.
									for (int j = 0; j <= 3; j++)
									{
										string Field = this.grdPriority.Rows[j].Cells["Field"].Value.ToString();
										if (Field != "")
										{
											if (this.grdPeoples.Rows[k].Cells[Field + "Acik"].Visible && this.grdPeoples.Rows[k].Cells[Field + "Acik"].Value != DBNull.Value && !string.IsNullOrEmpty(this.grdPeoples.Rows[k].Cells[Field + "Acik"].Value.ToString()))
											{
												if (sMsg.Contains("GSM_Sahibi_Adi"))
												{
													if (Field == "Gsm") sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["StudentName"].ToString().TrimEnd(new char[0]));
													if (Field == "GuardianGsm") sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["GuardianName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["GuardianSurname"].ToString().TrimEnd(new char[0]));
													if (Field == "MotherGsm") sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["MotherName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["MotherSurname"].ToString().TrimEnd(new char[0]));
													if (Field == "FatherGsm") sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["FatherName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["FatherSurname"].ToString().TrimEnd(new char[0]));
												}
												this.AddMessageToDb(sMsg, this.grdPeoples.Rows[k].Cells[Field + "Acik"].Value.ToString(), intStudentNumber);
												j = 4;
											}
										}
									}
								}
								else if (this.grdPeoples.Rows[k].Cells["Yabanci"].Value.ToString() == "EVET")
								{
									// This path is not limited by message type here. Any row whose
									// Yabanci cell holds "EVET" goes to its Gsm number, filtered
									// through strRakam.
									strStudentNumber = this.grdPeoples.Rows[k].Cells["Gsm"].Value.ToString();
									string strPhone = "";
									for (int j = 0; j < strStudentNumber.Length; j++)
									{
										if (this.strRakam.Contains(strStudentNumber.Substring(j, 1)))
											strPhone += strStudentNumber.Substring(j, 1);
									}
									if (!string.IsNullOrEmpty(strPhone))
										this.AddMessageToDb(sMsg, strPhone, intStudentNumber);
								}
								else
								{
									// Handles the owner name per recipient the same way as
									// ReplaceField, starting each recipient from tmpMsg.
									tmpMsg = sMsg;
									if (Program.m_bSendToFather && !string.IsNullOrEmpty(this.grdPeoples.Rows[k].Cells["FatherGsmAcik"].Value.ToString()))
									{
										if (tmpMsg.Contains("GSM_Sahibi_Adi"))
										{
											sMsg = tmpMsg;
											sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["FatherName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["FatherSurname"].ToString().TrimEnd(new char[0]));
										}
										this.AddMessageToDb(sMsg, this.grdPeoples.Rows[k].Cells["FatherGsmAcik"].Value.ToString(), intStudentNumber);
									}

									if (Program.m_bSendToMother && !string.IsNullOrEmpty(this.grdPeoples.Rows[k].Cells["MotherGsmAcik"].Value.ToString()))
									{
										if (tmpMsg.Contains("GSM_Sahibi_Adi"))
										{
											sMsg = tmpMsg;
											sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["MotherName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["MotherSurname"].ToString().TrimEnd(new char[0]));
										}
										this.AddMessageToDb(sMsg, this.grdPeoples.Rows[k].Cells["MotherGsmAcik"].Value.ToString(), intStudentNumber);
									}

									if (Program.m_bSendToGuardian && !string.IsNullOrEmpty(this.grdPeoples.Rows[k].Cells["GuardianGsmAcik"].Value.ToString()))
									{
										if (tmpMsg.Contains("GSM_Sahibi_Adi"))
										{
											sMsg = tmpMsg;
											sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["GuardianName"].ToString().TrimEnd(new char[0]) + " " + this.m_dtMsg.DefaultView[intindex]["GuardianSurname"].ToString().TrimEnd(new char[0]));
										}
										this.AddMessageToDb(sMsg, this.grdPeoples.Rows[k].Cells["GuardianGsmAcik"].Value.ToString(), intStudentNumber);
									}

									if (Program.m_bSendToStudent && !string.IsNullOrEmpty(this.grdPeoples.Rows[k].Cells["GsmAcik"].Value.ToString()))
									{
										if (tmpMsg.Contains("GSM_Sahibi_Adi"))
										{
											sMsg = tmpMsg;
											sMsg = sMsg.Replace("GSM_Sahibi_Adi", this.m_dtMsg.DefaultView[intindex]["StudentName"].ToString().TrimEnd(new char[0]));
										}
										this.AddMessageToDb(sMsg, this.grdPeoples.Rows[k].Cells["GsmAcik"].Value.ToString(), intStudentNumber);
									}
								}

							}
						}
					}
					this.pnlMesaj.Visible = false;
					// Lists only numbers rejected during this run, since the tracking fields were
					// reset before the loop.
					if (!string.IsNullOrEmpty(this.m_strHataliTlfler))
					{
						MessageBox.Show("Aşağıdaki " + this.m_intHataliTlfCount.ToString() + " adet telefon nosu hatalı olduğundan\nbu numaralara SMS oluşturulmadı.\n\n" + this.m_strHataliTlfler);
					}
					// A zero count only shows the notice. Otherwise the form refreshes, the SMS
					// filter is reapplied and MesajAnaliz runs.
					if (this.m_intMsgCount == 0)
					{
						MessageBox.Show("Hiç mesaj kaydı oluşturulmadı");
					}
					else
					{
						this.Refresh();
						if (!string.IsNullOrEmpty(this.m_strMsgTypeFilter))
							this._DbSms.bindsSms.Filter = this.m_strMsgTypeFilter + " AND SmsId IS NULL AND (MsgType = '" + this.m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
						else
							this._DbSms.bindsSms.Filter = "SmsId IS NULL AND (MsgType = '" + this.m_strOperator + "' OR MsgType LIKE 'OTOMATİK %')";
						this.MesajAnaliz();
						this.m_strState = "";
					}
					return;
				}
			}
			catch (Exception ex)
			{
				// Logs the error under this method's name, and the remaining grid rows are not
				// processed.
				this.logger.ADD("MainForm.cs", "ReplaceFieldPlacement", ex.Source, ex.Message);
				MessageBox.Show("MainForm.cs <ReplaceFieldPlacement> Hata : " + ex.Message);
			}
		}
	}
}
