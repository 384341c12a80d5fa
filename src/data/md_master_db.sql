-- md_master_db: スケジュールのテーブル (DB更新で書き込む)
CREATE DATABASE IF NOT EXISTS md_master_db CHARACTER SET utf8mb4;
USE md_master_db;

CREATE TABLE IF NOT EXISTS schedule (
	schedule_id INT NOT NULL PRIMARY KEY,
	data_status INT NOT NULL,
	schedule_layer_id INT NOT NULL,
	schedule_name VARCHAR(255) NOT NULL,
	schedule_kind INT NOT NULL,
	data_id INT NOT NULL,
	schedule_type INT NOT NULL,
	start_date_time DATETIME(3) NOT NULL,
	end_date_time DATETIME(3) NOT NULL,
	day_of_week VARCHAR(32) NOT NULL,
	schedule_date_time TEXT NOT NULL,
	user_segment_id INT NOT NULL,
	mail_delivery_type INT NOT NULL,
	memo TEXT NOT NULL
);

CREATE TABLE IF NOT EXISTS schedule_layer (
	schedule_layer_id INT NOT NULL PRIMARY KEY,
	schedule_layer_name VARCHAR(255) NOT NULL,
	schedule_kind INT NOT NULL,
	gacha_type INT NOT NULL,
	display_location INT NOT NULL,
	layer_color INT NOT NULL
);

CREATE TABLE IF NOT EXISTS update_log (
	update_log_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
	comment TEXT NOT NULL,
	updated_at DATETIME NOT NULL
);
