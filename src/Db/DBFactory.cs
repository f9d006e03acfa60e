/*
 * Builds MySQL-backed DataSets and adapters for the cliente, configraspi, instalacao, pessoa,
 * comando, acesso and activador tables, loads the entradas and logsync tables without any save
 * commands, and runs one-off queries that check, delete, assign, count and report on comando
 * codes. Each get...DataReader method opens its own connection and fills a one-table DataSet named
 * after the table. Through the out dictionary it hands back the adapter for that table, keyed by
 * the same table name, with insert, update and delete commands on that connection. A caller edits
 * the returned table and then calls Update on da[name] with the same DataSet and name to write the
 * changes back. The other methods open a fresh connection per call from the shared static helper
 * and return plain values.
 */
using System;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace SafetyLock.Db
{
    /// <summary>
    /// The class has no per-instance state; its one field is static, so every instance reads the
    /// same connection string.
    /// </summary>
    public class DBFactory
    {
        /// <summary>
        /// Shared by all instances; this class reads only its ConnectionString, once per method
        /// call, to build a fresh connection.
        /// </summary>
        static DBHelper dbHelper = new DBHelper();
        /// <summary>
        /// Loads every cliente row. The connection is opened here and left open, because Fill does
        /// not close a connection it finds open and every command of the returned adapter holds it,
        /// so the caller's later Update runs over this same connection.
        /// </summary>
        public DataSet getClientesDataReader(out Dictionary<String, MySqlDataAdapter> da)
        {
            DataSet ds = null;
            da = new Dictionary<String, MySqlDataAdapter>();
            // A new connection per call means each returned adapter has its own connection, so two
            // loaded tables do not share one.
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            ds = new DataSet("cliente");
			//-----da/ed
			da["cliente"] = new MySqlDataAdapter("SELECT * FROM `cliente`;",conn);
			// FillSchema gives the empty table its columns, types and key settings from the server
			// before any rows arrive, so the step and key set next apply both to loaded rows and
			// to rows the caller adds.
			da["cliente"].FillSchema(ds, SchemaType.Source,"cliente");
			// Rows the caller adds get local ids that advance by 100 from the column's seed; these
			// are placeholders until Update writes the row.
			ds.Tables["cliente"].Columns["id"].AutoIncrementStep = 100;
			// With the key set, callers can look rows up with Rows.Find by id, and a repeated Fill
			// merges incoming rows into existing ones by id instead of appending copies.
			ds.Tables["cliente"].PrimaryKey = new DataColumn[1]{ds.Tables["cliente"].Columns["id"]};
			// id is left out of the column list so the server assigns it; the trailing SELECT
			// returns the new row, and because a command's UpdatedRowSource defaults to Both,
			// those values are copied back into the DataRow, replacing the local id.
			da["cliente"].InsertCommand = new MySqlCommand("INSERT INTO `cliente` (`nome`, `morada`, `telefone`, `email`) VALUES (?nome, ?morada, ?telefone, ?email); SELECT `id`, `nome`, `morada`, `telefone`, `email` FROM `cliente` WHERE (`id` = LAST_INSERT_ID());",conn);
			da["cliente"].InsertCommand.Parameters.Add("?id",MySqlDbType.Int16, 11,"id");
			// Parameters added with a source column read that column of the row being saved at
			// Update time, so one command serves every changed row.
			da["cliente"].InsertCommand.Parameters.Add("?nome",MySqlDbType.String, 255,"nome");
			da["cliente"].InsertCommand.Parameters.Add("?morada",MySqlDbType.String, 255,"morada");
			da["cliente"].InsertCommand.Parameters.Add("?telefone",MySqlDbType.String, 255,"telefone");
			da["cliente"].InsertCommand.Parameters.Add("?email",MySqlDbType.String, 255,"email");

			// Every non-key column is written from the row's current values, so an edit to any one
			// field rewrites all four; LIMIT 1 caps the statement at a single row.
			da["cliente"].UpdateCommand = new MySqlCommand("UPDATE `cliente` SET `nome` = ?nome, `morada` = ?morada, `telefone` = ?telefone, `email` = ?email WHERE `id`= ?id LIMIT 1;",conn);
			da["cliente"].UpdateCommand.Parameters.Add("?id",MySqlDbType.Int16, 11,"id");
			da["cliente"].UpdateCommand.Parameters.Add("?nome",MySqlDbType.String, 255,"nome");
			da["cliente"].UpdateCommand.Parameters.Add("?morada",MySqlDbType.String, 255,"morada");
			da["cliente"].UpdateCommand.Parameters.Add("?telefone",MySqlDbType.String, 255,"telefone");
			da["cliente"].UpdateCommand.Parameters.Add("?email",MySqlDbType.String, 255,"email");

			// A row the caller deletes from the table is removed on the server by its id when
			// Update reaches it.
			da["cliente"].DeleteCommand = new MySqlCommand("DELETE FROM `cliente` WHERE `id`= ?id LIMIT 1;",conn);
			da["cliente"].DeleteCommand.Parameters.Add("?id",MySqlDbType.Int16, 11,"id");
			//-----da/en

			da["cliente"].Fill(ds, "cliente");

            return ds;
        }

        /// <summary>
        /// Loads configraspi keyed by the text column rpi, which the caller supplies; no
        /// auto-increment step is set because this key is not generated by the server.
        /// </summary>
        public DataSet getConfigRaspiDataReader(out Dictionary<String, MySqlDataAdapter> da)
        {
            DataSet ds = null;
            da = new Dictionary<String, MySqlDataAdapter>();
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            ds = new DataSet("configraspi");
			//-----da/ed
			da["configraspi"] = new MySqlDataAdapter("SELECT * FROM `configraspi`;",conn);
			da["configraspi"].FillSchema(ds, SchemaType.Source,"configraspi");
			ds.Tables["configraspi"].PrimaryKey = new DataColumn[1]{ds.Tables["configraspi"].Columns["rpi"]};
			// The insert names rpi explicitly and re-reads the new row by ?rpi, since the key
			// comes from the row itself rather than from LAST_INSERT_ID().
			da["configraspi"].InsertCommand = new MySqlCommand("INSERT INTO `configraspi` (`p1`, `p2`, `rpi`, `exitcmd`, `updatecmd`, `rebootcmd`, `mode`, `wificmd`) VALUES (?p1, ?p2, ?rpi, ?exitcmd, ?updatecmd, ?rebootcmd, ?mode, ?wificmd); SELECT `p1`, `p2`, `rpi`, `exitcmd`, `updatecmd`, `rebootcmd`, `mode`, `wificmd` FROM `configraspi` WHERE (`rpi` = ?rpi);",conn);
			da["configraspi"].InsertCommand.Parameters.Add("?p1",MySqlDbType.Int16, 11,"p1");
			da["configraspi"].InsertCommand.Parameters.Add("?p2",MySqlDbType.Int16, 11,"p2");
			da["configraspi"].InsertCommand.Parameters.Add("?rpi",MySqlDbType.String, 255,"rpi");
			da["configraspi"].InsertCommand.Parameters.Add("?exitcmd",MySqlDbType.String, 255,"exitcmd");
			da["configraspi"].InsertCommand.Parameters.Add("?updatecmd",MySqlDbType.String, 255,"updatecmd");
			da["configraspi"].InsertCommand.Parameters.Add("?rebootcmd",MySqlDbType.String, 255,"rebootcmd");
			da["configraspi"].InsertCommand.Parameters.Add("?mode",MySqlDbType.Int16, 11,"mode");
			da["configraspi"].InsertCommand.Parameters.Add("?wificmd",MySqlDbType.String, 255,"wificmd");

			// rpi appears only in the WHERE clause, so an update rewrites the other seven columns
			// of the row whose rpi matches the DataRow's rpi value.
			da["configraspi"].UpdateCommand = new MySqlCommand("UPDATE `configraspi` SET `p1` = ?p1, `p2` = ?p2, `exitcmd` = ?exitcmd, `updatecmd` = ?updatecmd, `rebootcmd` = ?rebootcmd, `mode` = ?mode, `wificmd` = ?wificmd WHERE `rpi`= ?rpi LIMIT 1;",conn);
			da["configraspi"].UpdateCommand.Parameters.Add("?p1",MySqlDbType.Int16, 11,"p1");
			da["configraspi"].UpdateCommand.Parameters.Add("?p2",MySqlDbType.Int16, 11,"p2");
			da["configraspi"].UpdateCommand.Parameters.Add("?rpi",MySqlDbType.String, 255,"rpi");
			da["configraspi"].UpdateCommand.Parameters.Add("?exitcmd",MySqlDbType.String, 255,"exitcmd");
			da["configraspi"].UpdateCommand.Parameters.Add("?updatecmd",MySqlDbType.String, 255,"updatecmd");
			da["configraspi"].UpdateCommand.Parameters.Add("?rebootcmd",MySqlDbType.String, 255,"rebootcmd");
			da["configraspi"].UpdateCommand.Parameters.Add("?mode",MySqlDbType.Int16, 11,"mode");
			da["configraspi"].UpdateCommand.Parameters.Add("?wificmd",MySqlDbType.String, 255,"wificmd");

			// Removes the one row carrying this rpi.
			da["configraspi"].DeleteCommand = new MySqlCommand("DELETE FROM `configraspi` WHERE `rpi`= ?rpi LIMIT 1;",conn);
			da["configraspi"].DeleteCommand.Parameters.Add("?rpi",MySqlDbType.String, 255,"rpi");
			//-----da/en

			da["configraspi"].Fill(ds, "configraspi");

            return ds;
        }

        /// <summary>
        /// Loads only the instalacao rows of one cliente; clienteID is bound by value into the
        /// select, insert and update commands.
        /// </summary>
        public DataSet getInstalacoesDataReader(out Dictionary<String, MySqlDataAdapter> da, int clienteID)
        {
            DataSet ds = null;
            da = new Dictionary<String, MySqlDataAdapter>();
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            ds = new DataSet("instalacao");
            //-----da/ed
            da["instalacao"] = new MySqlDataAdapter("SELECT * FROM `instalacao` where `clienteID` = ?clienteID;", conn);
            // AddWithValue fixes the value when this line runs, unlike the source-column
            // parameters below, which read the row at Update time.
            da["instalacao"].SelectCommand.Parameters.AddWithValue("?clienteID",clienteID);
            da["instalacao"].FillSchema(ds, SchemaType.Source, "instalacao");
            ds.Tables["instalacao"].Columns["id"].AutoIncrementStep = 100;
            ds.Tables["instalacao"].PrimaryKey = new DataColumn[1] { ds.Tables["instalacao"].Columns["id"] };
            da["instalacao"].InsertCommand = new MySqlCommand("INSERT INTO `instalacao` (`idRaspi`, `descricao`, `clienteID`) VALUES (?idRaspi, ?descricao, ?clienteID); SELECT `id`, `idRaspi`, `descricao`, `clienteID` FROM `instalacao` WHERE (`id` = LAST_INSERT_ID());", conn);
            da["instalacao"].InsertCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            da["instalacao"].InsertCommand.Parameters.Add("?idRaspi", MySqlDbType.String, 255, "idRaspi");
            da["instalacao"].InsertCommand.Parameters.Add("?descricao", MySqlDbType.String, 255, "descricao");
            // Inserts take clienteID from the method argument, not from the row's clienteID
            // column, so every row added to this table is stored under the cliente it was loaded
            // for, whatever its own clienteID holds.
            da["instalacao"].InsertCommand.Parameters.AddWithValue("?clienteID",clienteID);
            da["instalacao"].UpdateCommand = new MySqlCommand("UPDATE `instalacao` SET `idRaspi` = ?idRaspi, `descricao` = ?descricao, `clienteID` = ?clienteID WHERE `id`= ?id LIMIT 1;", conn);
            da["instalacao"].UpdateCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            da["instalacao"].UpdateCommand.Parameters.Add("?idRaspi", MySqlDbType.String, 255, "idRaspi");
            da["instalacao"].UpdateCommand.Parameters.Add("?descricao", MySqlDbType.String, 255, "descricao");
            // Updates likewise write this clienteID back, so changing the clienteID column in the
            // table has no effect on the server.
            da["instalacao"].UpdateCommand.Parameters.AddWithValue("?clienteID",clienteID);
            da["instalacao"].DeleteCommand = new MySqlCommand("DELETE FROM `instalacao` WHERE `id`= ?id LIMIT 1;", conn);
            da["instalacao"].DeleteCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            //-----da/en

            da["instalacao"].Fill(ds, "instalacao");

            return ds;
        }

        /// <summary>
        /// Loads every pessoa row; the overload below adds a name filter but sets up identical
        /// insert, update and delete commands.
        /// </summary>
        public DataSet getPessoasDataReader(out Dictionary<String, MySqlDataAdapter> da)
        {
            DataSet ds = null;
            da = new Dictionary<String, MySqlDataAdapter>();
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            ds = new DataSet("pessoa");
			//-----da/ed
			da["pessoa"] = new MySqlDataAdapter("SELECT * FROM `pessoa`;",conn);
			da["pessoa"].FillSchema(ds, SchemaType.Source,"pessoa");
			// Same local-id step and key handling as the cliente table: added rows get placeholder
			// ids that the insert's trailing SELECT replaces.
			ds.Tables["pessoa"].Columns["id"].AutoIncrementStep = 100;
			ds.Tables["pessoa"].PrimaryKey = new DataColumn[1]{ds.Tables["pessoa"].Columns["id"]};
			// The trailing SELECT returns all eight columns, so the new DataRow receives the
			// server id together with the values as stored.
			da["pessoa"].InsertCommand = new MySqlCommand("INSERT INTO `pessoa` ( `nome`, `morada`, `telefone`, `email`, `zona`, `fraccao`, `andar`) VALUES (?nome, ?morada, ?telefone, ?email, ?zona, ?fraccao, ?andar); SELECT `id`, `nome`, `morada`, `telefone`, `email`, `zona`, `fraccao`, `andar` FROM `pessoa` WHERE (`id` = LAST_INSERT_ID());",conn);
			da["pessoa"].InsertCommand.Parameters.Add("?id",MySqlDbType.Int16, 11,"id");
			da["pessoa"].InsertCommand.Parameters.Add("?nome",MySqlDbType.String, 255,"nome");
			da["pessoa"].InsertCommand.Parameters.Add("?morada",MySqlDbType.String, 255,"morada");
			da["pessoa"].InsertCommand.Parameters.Add("?telefone",MySqlDbType.String, 255,"telefone");
			da["pessoa"].InsertCommand.Parameters.Add("?email",MySqlDbType.String, 255,"email");
			da["pessoa"].InsertCommand.Parameters.Add("?zona",MySqlDbType.String, 255,"zona");
			da["pessoa"].InsertCommand.Parameters.Add("?fraccao",MySqlDbType.String, 255,"fraccao");
			da["pessoa"].InsertCommand.Parameters.Add("?andar",MySqlDbType.String, 255,"andar");

			// All seven non-key columns are rewritten from the row on every update, whichever
			// field changed.
			da["pessoa"].UpdateCommand = new MySqlCommand("UPDATE `pessoa` SET `nome` = ?nome, `morada` = ?morada, `telefone` = ?telefone, `email` = ?email, `zona` = ?zona, `fraccao` = ?fraccao, `andar` = ?andar WHERE `id`= ?id LIMIT 1;",conn);
			da["pessoa"].UpdateCommand.Parameters.Add("?id",MySqlDbType.Int16, 11,"id");
			da["pessoa"].UpdateCommand.Parameters.Add("?nome",MySqlDbType.String, 255,"nome");
			da["pessoa"].UpdateCommand.Parameters.Add("?morada",MySqlDbType.String, 255,"morada");
			da["pessoa"].UpdateCommand.Parameters.Add("?telefone",MySqlDbType.String, 255,"telefone");
			da["pessoa"].UpdateCommand.Parameters.Add("?email",MySqlDbType.String, 255,"email");
			da["pessoa"].UpdateCommand.Parameters.Add("?zona",MySqlDbType.String, 255,"zona");
			da["pessoa"].UpdateCommand.Parameters.Add("?fraccao",MySqlDbType.String, 255,"fraccao");
			da["pessoa"].UpdateCommand.Parameters.Add("?andar",MySqlDbType.String, 255,"andar");

			da["pessoa"].DeleteCommand = new MySqlCommand("DELETE FROM `pessoa` WHERE `id`= ?id LIMIT 1;",conn);
			da["pessoa"].DeleteCommand.Parameters.Add("?id",MySqlDbType.Int16, 11,"id");
			//-----da/en

			da["pessoa"].Fill(ds, "pessoa");

            return ds;
        }

        /// <summary>
        /// Same table and commands as the overload above, but only rows whose nome contains
        /// filterTxt are loaded.
        /// </summary>
        public DataSet getPessoasDataReader(out Dictionary<String, MySqlDataAdapter> da, String filterTxt)
        {
            DataSet ds = null;
            da = new Dictionary<String, MySqlDataAdapter>();
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            ds = new DataSet("pessoa");
            // Wraps the text for a contains match, so "Sil" becomes "%Sil%". An empty or null
            // filterTxt yields "%%", which matches every row whose nome is not null, and any % or
            // _ inside filterTxt acts as a LIKE wildcard because it is not escaped.
            filterTxt = String.Format("%{0}%", filterTxt);
            //-----da/ed
            da["pessoa"] = new MySqlDataAdapter("SELECT * FROM `pessoa` where nome like ?filter;", conn);
            // The pattern travels as a parameter value, so quotes in filterTxt do not change the
            // SQL text.
            da["pessoa"].SelectCommand.Parameters.AddWithValue("?filter", filterTxt);
            da["pessoa"].FillSchema(ds, SchemaType.Source, "pessoa");
            ds.Tables["pessoa"].Columns["id"].AutoIncrementStep = 100;
            ds.Tables["pessoa"].PrimaryKey = new DataColumn[1] { ds.Tables["pessoa"].Columns["id"] };
            da["pessoa"].InsertCommand = new MySqlCommand("INSERT INTO `pessoa` ( `nome`, `morada`, `telefone`, `email`, `zona`, `fraccao`, `andar`) VALUES (?nome, ?morada, ?telefone, ?email, ?zona, ?fraccao, ?andar); SELECT `id`, `nome`, `morada`, `telefone`, `email`, `zona`, `fraccao`, `andar` FROM `pessoa` WHERE (`id` = LAST_INSERT_ID());", conn);
            da["pessoa"].InsertCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            da["pessoa"].InsertCommand.Parameters.Add("?nome", MySqlDbType.String, 255, "nome");
            da["pessoa"].InsertCommand.Parameters.Add("?morada", MySqlDbType.String, 255, "morada");
            da["pessoa"].InsertCommand.Parameters.Add("?telefone", MySqlDbType.String, 255, "telefone");
            da["pessoa"].InsertCommand.Parameters.Add("?email", MySqlDbType.String, 255, "email");
            da["pessoa"].InsertCommand.Parameters.Add("?zona", MySqlDbType.String, 255, "zona");
            da["pessoa"].InsertCommand.Parameters.Add("?fraccao", MySqlDbType.String, 255, "fraccao");
            da["pessoa"].InsertCommand.Parameters.Add("?andar", MySqlDbType.String, 255, "andar");
            da["pessoa"].UpdateCommand = new MySqlCommand("UPDATE `pessoa` SET `nome` = ?nome, `morada` = ?morada, `telefone` = ?telefone, `email` = ?email, `zona` = ?zona, `fraccao` = ?fraccao, `andar` = ?andar WHERE `id`= ?id LIMIT 1;", conn);
            da["pessoa"].UpdateCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            da["pessoa"].UpdateCommand.Parameters.Add("?nome", MySqlDbType.String, 255, "nome");
            da["pessoa"].UpdateCommand.Parameters.Add("?morada", MySqlDbType.String, 255, "morada");
            da["pessoa"].UpdateCommand.Parameters.Add("?telefone", MySqlDbType.String, 255, "telefone");
            da["pessoa"].UpdateCommand.Parameters.Add("?email", MySqlDbType.String, 255, "email");
            da["pessoa"].UpdateCommand.Parameters.Add("?zona", MySqlDbType.String, 255, "zona");
            da["pessoa"].UpdateCommand.Parameters.Add("?fraccao", MySqlDbType.String, 255, "fraccao");
            da["pessoa"].UpdateCommand.Parameters.Add("?andar", MySqlDbType.String, 255, "andar");
            da["pessoa"].DeleteCommand = new MySqlCommand("DELETE FROM `pessoa` WHERE `id`= ?id LIMIT 1;", conn);
            da["pessoa"].DeleteCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            //-----da/en

            da["pessoa"].Fill(ds, "pessoa");

            return ds;
        }


        /// <summary>
        /// Loads the comando rows of one pessoa or, when pessoaID is -1, the rows that belong to no
        /// pessoa.
        /// </summary>
        public DataSet getComandosDataReader(out Dictionary<String, MySqlDataAdapter> da, int pessoaID)
        {
            DataSet ds = null;
            da = new Dictionary<String, MySqlDataAdapter>();
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            ds = new DataSet("comando");
            // -1 needs its own query because "= ?pessoaID" with a NULL value matches no row in
            // SQL, so "is null" is the way to select unassigned codes.
            if (pessoaID == -1)
            {
                da["comando"] = new MySqlDataAdapter("SELECT * FROM `comando` where `pessoaID` is null;", conn);
            }
            else
            {
                da["comando"] = new MySqlDataAdapter("SELECT * FROM `comando` where `pessoaID` = ?pessoaID;", conn);
                da["comando"].SelectCommand.Parameters.AddWithValue("?pessoaID", pessoaID);
            }
            //-----da/ed
			da["comando"].FillSchema(ds, SchemaType.Source,"comando");
			// Added rows get placeholder ids stepping by 100 until the insert's trailing SELECT
			// copies back the server id.
			ds.Tables["comando"].Columns["id"].AutoIncrementStep = 100;
			ds.Tables["comando"].PrimaryKey = new DataColumn[1]{ds.Tables["comando"].Columns["id"]};

			// codComando is read from the row, and the new id comes back through the trailing
			// SELECT with LAST_INSERT_ID().
			da["comando"].InsertCommand = new MySqlCommand("INSERT INTO `comando` (`codComando`, `pessoaID`) VALUES (?codComando, ?pessoaID); SELECT `id`, `codComando`, `pessoaID` FROM `comando` WHERE (`id` = LAST_INSERT_ID());",conn);
			da["comando"].InsertCommand.Parameters.Add("?id",MySqlDbType.Int16, 11,"id");
			da["comando"].InsertCommand.Parameters.Add("?codComando",MySqlDbType.String, 255,"codComando");
			// pessoaID is bound by value, as in the instalacao adapter. Rows saved through this
			// adapter get the pessoaID the method was called with, not the row's own column; for -1
			// that is NULL, so they stay codes held by no one.
			da["comando"].InsertCommand.Parameters.AddWithValue("?pessoaID", pessoaID == -1 ? (object)DBNull.Value : pessoaID);
			
			// The update takes codComando from the row and pessoaID from the value bound below, so
			// saving an edited row also reassigns the code to the pessoa this table was loaded
			// for, or to no one for -1.
			da["comando"].UpdateCommand = new MySqlCommand("UPDATE `comando` SET `codComando` = ?codComando, `pessoaID` = ?pessoaID WHERE `id`= ?id LIMIT 1;",conn);
			da["comando"].UpdateCommand.Parameters.Add("?id",MySqlDbType.Int16, 11,"id");
			da["comando"].UpdateCommand.Parameters.Add("?codComando",MySqlDbType.String, 255,"codComando");
			da["comando"].UpdateCommand.Parameters.AddWithValue("?pessoaID", pessoaID == -1 ? (object)DBNull.Value : pessoaID);

			// Removes the row by id only; acesso rows pointing at it are not touched by this
			// command.
			da["comando"].DeleteCommand = new MySqlCommand("DELETE FROM `comando` WHERE `id`= ?id LIMIT 1;",conn);
			da["comando"].DeleteCommand.Parameters.Add("?id",MySqlDbType.Int16, 11,"id");
			//-----da/en
            
			da["comando"].Fill(ds, "comando");

            return ds;
        }
        /// <summary>
        /// Loads the acesso rows for one instalacao and activador pair, joined with the code text
        /// and the holder's name for display.
        /// </summary>
        public DataSet getAcessosDataReader(out Dictionary<String, MySqlDataAdapter> da,int instalacaoID, int activadorID)
        {
            DataSet ds = null;
            da = new Dictionary<String, MySqlDataAdapter>();
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            ds = new DataSet("acesso");
            //-----da/ed
            String query = "SELECT acesso.id, acesso.codComandoid, comando.codComando, pessoa.nome as pessoa FROM `acesso` left join comando on comando.id = acesso.codComandoID left join instalacao on instalacao.id = acesso.instalacaoid left join pessoa on pessoa.id = comando.pessoaid where `instalacaoID` = ?instalacaoID and `activadorID` = ?activadorID;";
            da["acesso"] = new MySqlDataAdapter(query, conn);
            da["acesso"].SelectCommand.Parameters.AddWithValue("?instalacaoID", instalacaoID);
            da["acesso"].SelectCommand.Parameters.AddWithValue("?activadorID", activadorID);
            // FillSchema on this joined query builds the table from the select list: id,
            // codComandoid, codComando and pessoa.
            da["acesso"].FillSchema(ds, SchemaType.Source, "acesso");
            ds.Tables["acesso"].Columns["id"].AutoIncrementStep = 100;
            // The id key lets callers find and delete acesso rows in the table by id.
            ds.Tables["acesso"].PrimaryKey = new DataColumn[1] { ds.Tables["acesso"].Columns["id"] };

            // activadorID and instalacaoID come from the method arguments, so every added row is
            // linked to the pair this table was loaded for; only codComandoID is read from the
            // row.
            da["acesso"].InsertCommand = new MySqlCommand("INSERT INTO `acesso` (`activadorID`, `instalacaoID`, `codComandoID`) VALUES (?activadorID, ?instalacaoID, ?codComandoID); SELECT `id`, `activadorID`, `instalacaoID`, `codComandoID` FROM `acesso` WHERE (`id` = LAST_INSERT_ID());", conn);
            da["acesso"].InsertCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            da["acesso"].InsertCommand.Parameters.AddWithValue("?activadorID", activadorID);
            da["acesso"].InsertCommand.Parameters.AddWithValue("?instalacaoID", instalacaoID);
            da["acesso"].InsertCommand.Parameters.Add("?codComandoID", MySqlDbType.Int16, 11, "codComandoID");

            // Updates likewise pin the row to the loaded instalacao and activador, so pointing an
            // acesso at a different code means changing its codComandoID column.
            da["acesso"].UpdateCommand = new MySqlCommand("UPDATE `acesso` SET `activadorID` = ?activadorID, `instalacaoID` = ?instalacaoID, `codComandoID` = ?codComandoID WHERE `id`= ?id LIMIT 1;", conn);
            da["acesso"].UpdateCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            da["acesso"].UpdateCommand.Parameters.AddWithValue("?activadorID", activadorID);
            da["acesso"].UpdateCommand.Parameters.AddWithValue("?instalacaoID", instalacaoID);
            da["acesso"].UpdateCommand.Parameters.Add("?codComandoID", MySqlDbType.Int16, 11, "codComandoID");

            // Removes one acesso row by id; the comando it referred to stays.
            da["acesso"].DeleteCommand = new MySqlCommand("DELETE FROM `acesso` WHERE `id`= ?id LIMIT 1;", conn);
            da["acesso"].DeleteCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            //-----da/en

            da["acesso"].Fill(ds, "acesso");

            return ds;
        }
        /// <summary>
        /// Loads the activador rows of one instalacao; instalacaoID is not selected, only bound by
        /// value into the select, insert and update.
        /// </summary>
        public DataSet getActivadorDataReader(out Dictionary<String, MySqlDataAdapter> da, int instalacaoID)
        {
            DataSet ds = null;
            da = new Dictionary<String, MySqlDataAdapter>();
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            ds = new DataSet("activador");
            //-----da/ed
            da["activador"] = new MySqlDataAdapter("SELECT `id`, `descricao`, `o1`, `o2`, `o3`, `o4` FROM `activador` where instalacaoID = ?instalacaoID;", conn);
            da["activador"].SelectCommand.Parameters.AddWithValue("?instalacaoID", instalacaoID);
            da["activador"].FillSchema(ds, SchemaType.Source, "activador");
            ds.Tables["activador"].Columns["id"].AutoIncrementStep = 100;
            ds.Tables["activador"].PrimaryKey = new DataColumn[1] { ds.Tables["activador"].Columns["id"] };
            // The trailing SELECT returns the same six columns as the load query, so the refreshed
            // row matches the table's shape.
            da["activador"].InsertCommand = new MySqlCommand("INSERT INTO `activador` (`o1`, `o2`, `o3`, `o4`, `instalacaoID`, `descricao`) VALUES (?o1, ?o2, ?o3, ?o4, ?instalacaoID, ?descricao); SELECT `id`, `descricao`, `o1`, `o2`, `o3`, `o4` FROM `activador` WHERE (`id` = LAST_INSERT_ID());", conn);
            da["activador"].InsertCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            da["activador"].InsertCommand.Parameters.Add("?o1", MySqlDbType.Int16, 11, "o1");
            da["activador"].InsertCommand.Parameters.Add("?o2", MySqlDbType.Int16, 11, "o2");
            da["activador"].InsertCommand.Parameters.Add("?o3", MySqlDbType.Int16, 11, "o3");
            da["activador"].InsertCommand.Parameters.Add("?o4", MySqlDbType.Int16, 11, "o4");
            da["activador"].InsertCommand.Parameters.Add("?descricao", MySqlDbType.String, 255, "descricao");
            // Every added activador is stored under the instalacao this table was loaded for.
            da["activador"].InsertCommand.Parameters.AddWithValue("?instalacaoID", instalacaoID);
            // o1 to o4 and descricao come from the row, while instalacaoID is rewritten with the
            // argument.
            da["activador"].UpdateCommand = new MySqlCommand("UPDATE `activador` SET `instalacaoID` = ?instalacaoID, `o1` = ?o1, `o2` = ?o2, `o3` = ?o3, `o4` = ?o4, `descricao` = ?descricao WHERE `id`= ?id LIMIT 1;", conn);
            da["activador"].UpdateCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            da["activador"].UpdateCommand.Parameters.AddWithValue("?instalacaoID", instalacaoID);
            da["activador"].UpdateCommand.Parameters.Add("?o1", MySqlDbType.Int16, 11, "o1");
            da["activador"].UpdateCommand.Parameters.Add("?o2", MySqlDbType.Int16, 11, "o2");
            da["activador"].UpdateCommand.Parameters.Add("?o3", MySqlDbType.Int16, 11, "o3");
            da["activador"].UpdateCommand.Parameters.Add("?o4", MySqlDbType.Int16, 11, "o4");
            da["activador"].UpdateCommand.Parameters.Add("?descricao", MySqlDbType.String, 255, "descricao");
            da["activador"].DeleteCommand = new MySqlCommand("DELETE FROM `activador` WHERE `id`= ?id LIMIT 1;", conn);
            da["activador"].DeleteCommand.Parameters.Add("?id", MySqlDbType.Int16, 11, "id");
            //-----da/en

            da["activador"].Fill(ds, "activador");

            return ds;
        }

        /// <summary>
        /// Loads every entradas row with a select command only; with no insert, update or delete
        /// command the adapter can load but cannot save changed rows.
        /// </summary>
        public DataSet getLogEntradasDataReader(out Dictionary<String, MySqlDataAdapter> da)
        {
            DataSet ds = null;
            da = new Dictionary<String, MySqlDataAdapter>();
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            ds = new DataSet("entradas");
            // The whole table is read in one Fill, with no date range or row limit.
            String query = "SELECT * FROM `entradas`;";
            //-----da/ed
            da["entradas"] = new MySqlDataAdapter(query, conn);
            da["entradas"].FillSchema(ds, SchemaType.Source, "entradas");
            
            // Only the key is added to the schema, so callers can use Rows.Find by id; no step is
            // set because nothing is inserted through this adapter.
            ds.Tables["entradas"].PrimaryKey = new DataColumn[1] { ds.Tables["entradas"].Columns["id"] };
            
            //-----da/en

            da["entradas"].Fill(ds, "entradas");

            return ds;
        }

        /// <summary>
        /// Loads every logsync row the same way as the entradas load, again with a select command
        /// only.
        /// </summary>
        public DataSet getLogUpdatesDataReader(out Dictionary<String, MySqlDataAdapter> da)
        {
            DataSet ds = null;
            da = new Dictionary<String, MySqlDataAdapter>();
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            ds = new DataSet("logsync");
            String query = "SELECT * FROM `logsync`;";
            //-----da/ed
            da["logsync"] = new MySqlDataAdapter(query, conn);
            da["logsync"].FillSchema(ds, SchemaType.Source, "logsync");

            ds.Tables["logsync"].PrimaryKey = new DataColumn[1] { ds.Tables["logsync"].Columns["id"] };

            //-----da/en

            da["logsync"].Fill(ds, "logsync");

            return ds;
        }

        /// <summary>
        /// Returns false, with pessoa set to the holder's name, when a comando row with this code
        /// belongs to a pessoa whose nome differs from pessoaIN; otherwise it returns true with
        /// pessoa empty. Example: a code held by a pessoa named X returns true when checked with
        /// pessoaIN "X", and returns false with pessoa "X" when checked with "Y".
        /// </summary>
        public Boolean checkComandoFree(String codComando, String pessoaIN, out String pessoa)
        {
            Boolean ret = true;
            pessoa = String.Empty;
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            // The "is not null" test means unassigned codes, and codes whose pessoa row is
            // missing, never block; the check is by name, so two pessoas with the same nome count
            // as the same holder.
            MySqlCommand myCommand = new MySqlCommand("select pessoa.nome from `comando` left join pessoa on pessoa.id = comando.pessoaid where `codComando` = ?codComando and pessoa.nome is not null and pessoa.nome <> ?nome", conn);
            myCommand.Parameters.AddWithValue("?codComando", codComando);
            myCommand.Parameters.AddWithValue("?nome",pessoaIN);
            // Only the first matching row is read, so when several holders match, pessoa names
            // just one of them.
            MySqlDataReader reader = myCommand.ExecuteReader();
            if (reader.Read())
            {
                pessoa = reader.GetString(0);
                ret = false;
            }
            conn.Close();  
            return ret;                        
        }

        /// <summary>
        /// The method returns the trimmed name of the first holder found, or an empty string when
        /// no comando row has this code or no one holds it.
        /// </summary>
        public String verificarComandoAtribuido(String codComando)
        {
            String ret = String.Empty;
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            MySqlCommand myCommand = new MySqlCommand("select pessoa.nome from `comando` left join pessoa on pessoa.id = comando.pessoaid where `codComando` = ?codComando", conn);
            myCommand.Parameters.AddWithValue("?codComando", codComando);
            MySqlDataReader reader = myCommand.ExecuteReader();
            // The left join yields a row with a null nome when the code exists but has no pessoa,
            // and the IsDBNull test keeps ret empty in that case instead of reading the null as a
            // string.
            if (reader.Read() && !reader.IsDBNull(0))
            {
                ret = reader.GetString(0);               
            }
            conn.Close();
            // Trimming strips spaces stored around nome, so " X " comes back as "X".
            if (ret != null && ret.Length > 0)
            {
                ret = ret.Trim();
            }
            return ret;
        }


        /// <summary>
        /// Removes a code and every acesso that refers to it; returns true only when exactly one
        /// comando row was deleted.
        /// </summary>
        public Boolean apagarComando(String codComando)
        {
            Boolean ret = false;
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();

            //delete all acessos associated with this command
            MySqlCommand myCommand = new MySqlCommand("delete from `acesso` where `codComandoID` in (select id from comando where codComando = ?codComando)", conn);
            myCommand.Parameters.AddWithValue("?codComando",codComando);
            myCommand.ExecuteNonQuery();


            myCommand = new MySqlCommand("delete from `comando` where `codComando` = ?codComando", conn);
            myCommand.Parameters.AddWithValue("?codComando", codComando);
            // executed counts the comando rows removed: 0 when the code did not exist, giving
            // false, and if several rows shared the code all are deleted and the result is also
            // false. The acesso deletion above stays in effect in both cases.
            int executed = myCommand.ExecuteNonQuery();
            if (executed == 1)
            {
                ret = true;
            }
            conn.Close();
            return ret;
        }


        /// <summary>
        /// Inserts a comando row linking codComando to pessoaID, then reports that code's id
        /// through codComandoID; returns true when the insert succeeded and the id lookup did not
        /// throw.
        /// </summary>
        public Boolean associarComando(int pessoaID, String codComando,out int codComandoID)
        {
            Boolean ret = false;
            codComandoID = -1;
                try
                {
                    using (MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString))
                    {
                        conn.Open();
                        MySqlCommand myCommand = new MySqlCommand("insert into comando (codComando, pessoaID) values (?codComando, ?pessoaID)", conn);
                        myCommand.Parameters.AddWithValue("?codComando", codComando);
                        myCommand.Parameters.AddWithValue("?pessoaID", pessoaID);
                        myCommand.ExecuteNonQuery();                    
                        ret = true;                    
                    }
                }
                catch (Exception)
                {
                    // Any insert failure, such as the database rejecting the row, is swallowed and
                    // becomes false, and the id lookup still runs.
                    ret = false;
                }
                finally
                {
                    // The lookup sits in finally so it runs whether or not the insert worked: if
                    // the insert fails but a row with this code already exists, codComandoID gets
                    // that row's id while the result stays false. If no row has the code,
                    // codComandoID stays -1.
                    try
                    {
                        MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
                        conn.Open();
                        MySqlCommand myCommand = new MySqlCommand("select id from comando where codComando = ?codComando", conn);
                        myCommand.Parameters.AddWithValue("?codComando", codComando);
                        MySqlDataReader reader = myCommand.ExecuteReader();
                        if (reader.Read())
                        {
                            // If several rows share the code, the first row returned decides the
                            // id.
                            codComandoID = reader.GetInt32(0);
                        }
                        conn.Close();
                    }
                    catch(Exception)
                    {
                        // A failed lookup forces false even after a successful insert, and
                        // codComandoID stays -1.
                        ret = false;
                    }                    
                }
            return ret;
        }

        /// <summary>
        /// Counts entradas rows whose data lies between start and end, both ends included, filtered
        /// by aceite; with distinct set, it counts distinct codComando values instead of rows. Any
        /// exception, including a failed connection, returns 0, the same as an empty range.
        /// </summary>
        public long countEntradas(DateTime start,DateTime end,bool comAcesso, bool semAcesso,bool distinct)
        {
            long ret = 0;
            try
            {
                MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
                conn.Open();
                MySqlCommand myCommand = null;
                if (!distinct)
                {
                    myCommand = new MySqlCommand("select count(*) from entradas where data >= ?start and data <= ?end and ( aceite = ?aceite1 or aceite = ?aceite2)", conn);
                }
                else
                {
                    myCommand = new MySqlCommand("select count(distinct codComando) from entradas where data >= ?start and data <= ?end and ( aceite = ?aceite1 or aceite = ?aceite2)", conn);
                }
                // start and end are sent as DateTime parameters, so the server compares them
                // against the data column.
                myCommand.Parameters.AddWithValue("?start",start);
                myCommand.Parameters.AddWithValue("?end", end);
                // The flags map to the two aceite values in the OR: semAcesso alone gives (0,0),
                // both flags give (0,1), and comAcesso alone gives (1,1). With neither flag set,
                // comAcesso is forced on, so (false,false) counts only accepted entries, like
                // (true,false).
                if (semAcesso == false && comAcesso ==false) //se nenhum...forçar com acesso
                {
                    comAcesso = true;
                }
                if (semAcesso == true && comAcesso == false)
                {
                    myCommand.Parameters.AddWithValue("?aceite1", 0);
                    myCommand.Parameters.AddWithValue("?aceite2", 0);
                }else if (semAcesso == true && comAcesso == true)
                {
                    myCommand.Parameters.AddWithValue("?aceite1", 0);
                    myCommand.Parameters.AddWithValue("?aceite2", 1);
                }
                else if (comAcesso == true && semAcesso == false)
                {
                    myCommand.Parameters.AddWithValue("?aceite1", 1);
                    myCommand.Parameters.AddWithValue("?aceite2", 1);
                }
                // COUNT returns a 64-bit integer, which comes back boxed as long, so the direct
                // cast works.
                ret = (long)myCommand.ExecuteScalar();
                conn.Close();
            }
            catch (Exception)
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Lists the entradas between start and end, both ends included, with the same aceite flag
        /// rules as countEntradas, in entradas.id order. Each line holds idRaspi, the raw code, the
        /// date, aceite and the holder's name; unlike countEntradas, database errors reach the
        /// caller.
        /// </summary>
        public List<ReportLine> gerarReport(DateTime start, DateTime end, bool comAcesso, bool semAcesso, bool distinct)
        {
            List<ReportLine> ret = new List<ReportLine>();
            
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            // Entradas are matched to comando by code text, then to pessoa and acesso; an entrada
            // whose comando has several acesso rows appears once per acesso row, and only the
            // first five selected columns are read.
            MySqlCommand myCommand = new MySqlCommand("select entradas.idRaspi,entradas.codComandoRaw, entradas.data, entradas.aceite, pessoa.Nome, acesso.* from entradas left join comando on comando.codComando = entradas.codComando left join pessoa on comando.pessoaID = pessoa.id left join acesso on acesso.codComandoID = comando.id where data >= ?start and data <= ?end and ( aceite = ?aceite1 or aceite = ?aceite2) order by entradas.id asc", conn);
            myCommand.Parameters.AddWithValue("?start", start);
            myCommand.Parameters.AddWithValue("?end", end);
            if (semAcesso == false && comAcesso == false) //se nenhum...forçar com acesso
            {
                comAcesso = true;
            }
            if (semAcesso == true && comAcesso == false)
            {
                myCommand.Parameters.AddWithValue("?aceite1", 0);
                myCommand.Parameters.AddWithValue("?aceite2", 0);
            }
            else if (semAcesso == true && comAcesso == true)
            {
                myCommand.Parameters.AddWithValue("?aceite1", 0);
                myCommand.Parameters.AddWithValue("?aceite2", 1);
            }
            else if (comAcesso == true && semAcesso == false)
            {
                myCommand.Parameters.AddWithValue("?aceite1", 1);
                myCommand.Parameters.AddWithValue("?aceite2", 1);
            }
            // Rows are read one at a time while the connection stays open, and it is closed once
            // the last row has been read.
            MySqlDataReader reader = myCommand.ExecuteReader();
            while (reader.Read())
            {
               ReportLine line = new ReportLine();
               // GetValue(...).ToString() turns a database null into an empty string, so an
               // entrada with no matching comando or pessoa gets an empty Nome instead of an
               // exception.
               line.IdRaspi = reader.GetValue(0).ToString();
                line.CodComando = reader.GetValue(1).ToString();
                line.Data = reader.GetValue(2).ToString();
                line.Aceite = reader.GetValue(3).ToString();
                line.Nome = reader.GetValue(4).ToString();
                ret.Add(line);
            }
            conn.Close();
            return ret;
        }

        /// <summary>
        /// Returns the distinct code texts that have an acesso for the given instalacao and
        /// activador pair, in the order the server returns them.
        /// </summary>
        public IList<String> getAcessosList(int instalacaoID,int activadorID)
        {
            IList<String> ret = new List<String>();
            MySqlConnection conn = new MySqlConnection(dbHelper.ConnectionString);
            conn.Open();
            // instalacao and pessoa are joined but add no selected column; distinct keeps one
            // entry per code even when several acesso rows share it.
            MySqlCommand myCommand = new MySqlCommand("SELECT distinct comando.codComando FROM `acesso` left join comando on comando.id = acesso.codComandoID left join instalacao on instalacao.id = acesso.instalacaoid left join pessoa on pessoa.id = comando.pessoaid where `instalacaoID` = ?instalacaoID and `activadorID` = ?activadorID;", conn);
            myCommand.Parameters.AddWithValue("?instalacaoID", instalacaoID);
            myCommand.Parameters.AddWithValue("?activadorID", activadorID);
            MySqlDataReader reader = myCommand.ExecuteReader();
            while (reader.Read())
            {
                ret.Add(reader.GetString(0));
            }
            conn.Close();
            return ret;
        }
    }
}
