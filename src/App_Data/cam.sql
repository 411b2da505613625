create table if not exists collinfo (college_code int primary key, collname varchar(100), address varchar(200));
create table if not exists degree (degree_code int primary key, college_code int, course_name varchar(50), dept_name varchar(100), duration int);
create table if not exists registration (roll_no varchar(20) primary key, stud_name varchar(100), college_code int, batch_year int, degree_code int, sections varchar(10) default '');
create table if not exists subject (subject_no serial primary key, subject_code varchar(20));
create table if not exists criteria (criteria_no serial primary key, batch_year int, degree_code int, semester int, criteria varchar(50));
create table if not exists exam (exam_code serial primary key, criteria_no int, subject_no int, sections varchar(10) default '', exam_date date, max_mark numeric, min_mark numeric);
create table if not exists result (exam_code int, roll_no varchar(20), marks_obtained numeric);
create table if not exists mark_entry (roll_no varchar(20), subject_no int, result varchar(10));
