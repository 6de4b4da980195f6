/*
 * Polls mining results kept in shared Program fields and reacts once a miner thread reports a
 * find. Each timer tick redraws the miner list. Once a winner is known, the tick stops the timer
 * and aborts the other miner threads. It then passes the winning nonce to the step chosen by the
 * job title: either posting a resident job to the project URL, or filling the order fields and
 * moving on to the ignite step. The mempool path builds an XML block, posts it as a form body, and
 * reports or logs the server reply.
 */
using System;
using System.Windows.Forms;

namespace net_prirerel_azim_wallet
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Progress holds -1 while no miner has found a nonce; otherwise it holds the index of the
        /// winning miner.
        /// </summary>
        void timer_form_Tick(object sender, EventArgs e)
        {

            // Cleared on each tick so the list shows only the current state of each miner, not an
            // accumulating history.
            txt_monitor_miners.Text = "";
            // The threads collection is indexed in step with the nonce array, one slot per miner.
            for (int nonce_loop = 0; nonce_loop < Program.form_mining_job_nonce.Length; nonce_loop++)
            {

                // With four miners and progress 2, miner 2 takes this branch, and miners 0, 1 and
                // 3 fall to the abort branch in the same pass.
                if (Program.form_mining_job_progress == nonce_loop)
                {
                    // Disabling the timer makes this the final pass, so the find is handled and
                    // dispatched only once.
                    timer_form.Enabled = false;
                    
                    btn_form_mining_stop.Enabled = false;

                    tabControl1.Enabled = true;

                    // The "0" format shows the nonce with no decimal part.
                    txt_form_mining_nonce.Text = Program.form_mining_job_nonce[nonce_loop].ToString("0");
                    ui_monitor(2, "Miner [" + nonce_loop.ToString() + "]: found at nonce " + Program.form_mining_job_nonce[nonce_loop].ToString() + " in hash#");
                    ui_monitor(1, Program.form_mining_job_found);


                    ui_monitor_miners("found[" + nonce_loop.ToString() + "]: " + Program.form_mining_job_nonce[nonce_loop].ToString());
                    // Which follow-up runs depends only on the job title text; any other title
                    // just displays the result.
                    if (txt_form_mining_job_title.Text == "mempool_resident")
                    {
                        mining_job_mempool_resident(Program.form_mining_job_nonce[nonce_loop].ToString());
                    }
                    if (txt_form_mining_job_title.Text == "order_mining")
                    {

                        // The order fields are filled before navigating, so the ignite step sees
                        // the found nonce and hash.
                        txt_order_nonce.Text = Program.form_mining_job_nonce[nonce_loop].ToString();
                        txt_order_found.Text = Program.form_mining_job_found;
                        ui_navigator("btn_mine_ignite");
                    }

                    

                } //found a nonce

                else if (Program.form_mining_job_progress == -1)
                {
                    ui_monitor_miners("miner[" + nonce_loop.ToString() + "]: " + Program.form_mining_job_nonce[nonce_loop].ToString());
                } //Showing active miner jobs

                else
                {
                    (threads[nonce_loop]).Abort();
                    // Reached when another miner won; this entry's thread was aborted just above.
                    ui_monitor_miners("abort[" + nonce_loop.ToString() + "]: " + Program.form_mining_job_nonce[nonce_loop].ToString());

                } //stoping a miner job

            }//loop of nonces

        }

        /// <summary>
        /// Reports a found nonce for a resident mempool job to the node and shows the outcome.
        /// </summary>
        void mining_job_mempool_resident(string the_job_nonce)
        {


                                // Each value sits on its own line between its tags, inside a
                                // single root element.
                                string xml = "";

                                xml += "<azim_coin_resident>" + System.Environment.NewLine;

                                xml += "<wallet_pubkey>" + System.Environment.NewLine;
                                xml += (Program.form_pubkey____b58 + System.Environment.NewLine);
                                xml += "</wallet_pubkey>" + System.Environment.NewLine;

                                xml += "<job_difficulty>" + System.Environment.NewLine;
                                xml += (Program.form_mining_job_diff + System.Environment.NewLine);
                                xml += "</job_difficulty>" + System.Environment.NewLine;

                                xml += "<job_nonce>" + System.Environment.NewLine;
                                xml += (the_job_nonce + System.Environment.NewLine);
                                xml += "</job_nonce>" + System.Environment.NewLine;

                                xml += "<job_found>" + System.Environment.NewLine;
                                xml += (Program.form_mining_job_found + System.Environment.NewLine);
                                xml += "</job_found>" + System.Environment.NewLine;

                                xml += "</azim_coin_resident>" + System.Environment.NewLine;



                                string the_url = Program.my_project_url;

                                // The XML is inserted into the body as built, alongside the sender
                                // wallet and the action name.
                                string the_url_post = 
                                                    "wallet_from="+txt_wallet_from.Text+
                                                    "&xml_data=" + xml +
                                                    "&wallet_action=resident_job_found";


                                // The check below treats the exact reply "Err" as a failed
                                // request.
                                string the_url_response = webrequest.browse_it_with_post(the_url, the_url_post, false);


                                if (the_url_response != "Err")
                                {

                                    ui_monitor(2, "[ Browse Node ]");

                                    // A "duplicate" reply shows a notice and returns before the
                                    // request details are displayed or logged.
                                    if (the_url_response == "duplicate") 
                                    {
                                        ui_monitor(1, "Off the chain service is enabled!");
                                        return;

                                    }

                                    ui_monitor(1, "URL: " + the_url);
                                    ui_monitor(1, "Post: " + the_url_post);
                                    ui_monitor(1, "Server response: " + the_url_response);


                                    // The URL, body and reply are written to the log under the
                                    // current sign session.
                                    txt_log my_LOG = new txt_log();
                                    my_LOG.log_it("the_url: " + the_url + System.Environment.NewLine, Program.my_sign_session);
                                    my_LOG.log_it("the_url_post: " + System.Environment.NewLine + the_url_post + System.Environment.NewLine, Program.my_sign_session);
                                    my_LOG.log_it("the_url_response: " + the_url_response + System.Environment.NewLine, Program.my_sign_session);


                                }
                                else
                                {
                                    // The submission is not retried; the found nonce remains only
                                    // in the form fields.
                                    ui_monitor(1, "Error connecting network! Try again..");
                                }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, while the base class is always
            // called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
