namespace net_prirerel_azim_wallet
{
    class miner_engine_cpu
    {
        /// <summary>
        /// Worker thread entry; miner_id must box an int index into form_mining_job_nonce, one slot
        /// per worker.
        /// </summary>
        public void local_miner_engine(object miner_id)
        {
            // Data part of the mining.

            int local__worker_id = (int)miner_id;
            int base_nonce_size = Program.form_mining_job_nonce.Length;

            decimal base_block_0 = Program.form_mining_job_block;

            // Worker w of n starts at block*w/n, rounded to a whole number. Example: block 1000, 4
            // workers, worker 1 scans 250 to 500.
            decimal local__decimal_0 = System.Convert.ToDecimal((base_block_0 * (System.Convert.ToDecimal(local__worker_id) / base_nonce_size)).ToString("0"));
            decimal local__decimal_1 = System.Convert.ToDecimal((base_block_0 * (System.Convert.ToDecimal(local__worker_id + 1) / base_nonce_size)).ToString("0"));

            string base_string_0 = Program.form_mining_job_diff;
            string base_string_1 = Program.form_mining_job_iv;
            string local___string = "";

            int local____index____loop_0 = 0;
            while (local____index____loop_0 >= 0)
            {
                Program.form_mining_job_nonce[local__worker_id] = local__decimal_0;
                // The nonce is bumped before hashing, so the start value itself is never hashed
                // and the end value is.
                while (!local___string.Contains(base_string_0) && Program.form_mining_job_nonce[local__worker_id] < local__decimal_1)
                {
                    Program.form_mining_job_nonce[local__worker_id] = Program.form_mining_job_nonce[local__worker_id] + 1;
                    local___string = HASH_CLASS.HASH_SHA256(base_string_1 + "~" + Program.form_mining_job_nonce[local__worker_id].ToString());
                    // Any worker setting progress to its id stops all the others on their next
                    // hash.
                    if (Program.form_mining_job_progress > -1)
                    {
                        // No need to continue. Other worker found it.
                        return;
                    }
                }
                // One completed job for this worker
                if (local___string.Contains(base_string_0))
                {
                    // Record the miner found
                    local____index____loop_0 = -1;
                    // Only the first worker to find records it, and found is set before progress,
                    // so a reader that sees progress also sees that worker's found.
                    lock (Program.form_mining_job_nonce)
                    {
                        if (Program.form_mining_job_progress == -1)
                        {
                            Program.form_mining_job_found = local___string;
                            Program.form_mining_job_progress = local__worker_id;
                        }
                    }
                }
                else
                {
                    // Setup the new ranges for the next nonce
                    local____index____loop_0 = local____index____loop_0 + 1;
                    // On a miss, both bounds move up by a whole block, so each worker keeps the
                    // same share of the next block.
                    local__decimal_0 = local__decimal_0 + base_block_0;
                    local__decimal_1 = local__decimal_1 + base_block_0;
                }
            }
        }
    }
}
